namespace Zennovik.Core.Domain.Interfaces.Mapper
{
    /// <summary>
    /// Represents the mapping between a source property and a target property.
    /// </summary>
    public interface IPropertyMapping
    {
        /// <summary>
        /// Gets the name of the source property.
        /// </summary>
        string SourcePropertyName { get; }

        /// <summary>
        /// Gets the name of the target property.
        /// </summary>
        string TargetPropertyName { get; }
    }
}
