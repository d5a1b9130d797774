using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface for establishing a correlation-id for entities.
    /// </summary>
    public interface ICorrelation
    {
        /// <summary>
        /// Gets or sets the correlation ID.
        /// </summary>
        Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the parent correlation identifier.
        /// </summary>
        Guid? ParentCorrelationId { get; set; }
    }
}
