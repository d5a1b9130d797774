namespace Zennovik.Core.Domain.Interfaces.Mapper
{
    /// <summary>
    /// Represents a collection of type operations.
    /// </summary>
    public interface ITypeOperationCollection
    {
        /// <summary>
        /// Adds a type operation to the collection.
        /// </summary>
        /// <param name="typeName">The name of the type.</param>
        /// <param name="operation">The type operation to add.</param>
        void Add(string typeName, ITypeOperation operation);

        /// <summary>
        /// Gets the type operation associated with the specified type name.
        /// </summary>
        /// <param name="key">The name of the type.</param>
        /// <returns>The type operation associated with the specified type name.</returns>
        ITypeOperation this[string key] { get; }

        /// <summary>
        /// Gets the number of type operations in the collection.
        /// </summary>
        int Count { get; }
    }
}
