using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for defining volume capacity.
    /// </summary>
    public interface IVolumeCapacity
    {
        /// <summary>
        /// Gets or sets the unique identifier for the volume scale base.
        /// </summary>
        Guid? VolumeScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the unit of the volume scale.
        /// </summary>
        int VolumeScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the total volumetric capacity.
        /// </summary>
        decimal? TotalVolumetricCapacity { get; set; }

        /// <summary>
        /// Gets or sets the maximum volume of the consignment.
        /// </summary>
        decimal? StorageMaxVolume { get; set; }

        /// <summary>
        /// Gets or sets the minimum volume of the consignment.
        /// </summary>
        decimal? StorageMinVolume { get; set; }

        /// <summary>
        /// Gets or sets the component volume.
        /// </summary>
        decimal? ComponentVolume { get; set; }

        /// <summary>
        /// Gets or sets the available volume capacity.
        /// </summary>
        decimal? FreeVolumetricCapacity { get; set; }
    }
}
