using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for entities that can have storage spaces.
    /// </summary>
    public interface IStorageSpace
    {
        /// <summary>
        /// Gets or sets the unique identifier of the storage scale base.
        /// </summary>
        Guid? StorageScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the unit of the storage scale.
        /// </summary>
        int StorageScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the storage space.
        /// </summary>
        decimal? StorageSpace { get; set; }

        /// <summary>
        /// Gets or sets the maximum storage space.
        /// </summary>
        decimal? StorageMaxSpace { get; set; }

        /// <summary>
        /// Gets or sets the minimum storage space.
        /// </summary>
        decimal? StorageMinSpace { get; set; }

        /// <summary>
        /// Gets or sets the available storage space.
        /// </summary>
        decimal? AvailableStorageSpace { get; set; }

        /// <summary>
        /// Gets or sets the in-use storage space.
        /// </summary>
        decimal? InUseStorageSpace { get; set; }
    }
}
