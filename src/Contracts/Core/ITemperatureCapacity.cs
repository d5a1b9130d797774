using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for entities that have temperature capacity.
    /// </summary>
    public interface ITemperatureCapacity
    {
        /// <summary>
        /// Gets or sets the unique identifier for the temperature scale base.
        /// </summary>
        Guid? TemperatureScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the temperature scale unit.
        /// </summary>
        int TemperatureScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the temperature capacity.
        /// </summary>
        decimal? TemperatureCapacity { get; set; }

        /// <summary>
        /// Gets or sets the maximum temperature of the storage.
        /// </summary>
        decimal? StorageMaxTemperature { get; set; }

        /// <summary>
        /// Gets or sets the minimum temperature of the storage.
        /// </summary>
        decimal? StorageMinTemperature { get; set; }

        /// <summary>
        /// Gets or sets the temperature of the component.
        /// </summary>
        decimal? ComponentTemperature { get; set; }

        /// <summary>
        /// Gets or sets the in-use temperature capacity.
        /// </summary>
        decimal? InUseTemperatureCapacity { get; set; }
    }
}
