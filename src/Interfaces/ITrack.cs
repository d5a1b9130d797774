namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface for tracking entities.
    /// </summary>
    public interface ITrack
    {
        /// <summary>
        /// Gets or sets the tracking number.
        /// </summary>
        Guid? TrackingNumber { get; set; }
    }
}
