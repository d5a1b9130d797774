/*
 * Single entry point that starts an import and honours a cancellation token.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface ISyncImportService
    {
        Task InitiateImport(CancellationToken cancellationToken);
    }
}
