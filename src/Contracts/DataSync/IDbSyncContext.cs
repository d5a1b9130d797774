/*
 * Declares an asynchronous save that takes named parameters and returns an integer.
 */
namespace Zennovik.Core.Domain.Contracts.DataSync
{
    public interface IDbSyncContext
    {
        Task<int> SaveChangesAsync(Dictionary<string, object> parameters, CancellationToken cancellationToken = default);
    }
}
