namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface for tracking the version of an entity.
    /// </summary>
    public interface IVersion
    {
        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        int Version { get; set; }
    }
}
