namespace Zennovik.Core.Domain.Interfaces.Mapper
{
    /// <summary>
    /// Represents an operation that can be performed on a type.
    /// </summary>
    public interface ITypeOperation
    {
        /// <summary>
        /// Gets the entity mapping associated with the type operation.
        /// </summary>
        IEntityMapping EntityMapping { get; }
    }
}
