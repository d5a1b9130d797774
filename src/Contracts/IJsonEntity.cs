/*
 * Adds the serialized entity payload to the entity type name.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonEntity : IJsonEntityType
    {
        string EntityData { get; set; }
    }
}
