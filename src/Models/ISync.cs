namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Represents the synchronization settings for data transfer.
    /// </summary>
    public interface ISync 
    {
        /// <summary>
        /// Gets or sets a value indicating whether the data should be broadcasted for data joins.
        /// </summary>
        bool BroadCast { get; set; }
    }
}
