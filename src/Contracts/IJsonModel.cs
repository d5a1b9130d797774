/*
 * Adds a model type name and its serialized data.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonModel : IJsonEntityType
    {
        string ModelType { get; set; }
        string ModelData { get; set; }
    }
}
