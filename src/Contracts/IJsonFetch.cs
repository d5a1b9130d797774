/*
 * Identifies one stored JSON entity by its id and table name.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonFetch : IJsonEntityType
    {
        Guid EntityId { get; set; }
        string TableName { get; set; }
    }
}
