namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface for state management.
    /// </summary>
    public interface IStateFul
    {
        /// <summary>
        /// Gets or sets the current positional state of an entity.
        /// </summary>
        /// <remarks>
        /// The property is semantically defined within the scope of the <see cref="ICorrelation"/> interface.
        /// </remarks>
        int CurrentState { get; set; }
    }
}
