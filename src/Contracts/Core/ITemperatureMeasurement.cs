using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for entities that measure temperature.
    /// </summary>
    public interface ITemperatureMeasurement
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
        /// Gets or sets the temperature of an object.
        /// </summary>
        decimal? ObjectTemperature { get; set; }

        /// <summary>
        /// Gets or sets the minimum temperature of an object.
        /// </summary>
        decimal? ObjectMinTemperature { get; set; }

        /// <summary>
        /// Gets or sets the maximum temperature of an object (Temperature Threshold).
        /// </summary>
        decimal? ObjectMaxTemperature { get; set; }

        /// <summary>
        /// Gets or sets the other temperature values of an object in JSON format.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? TemperatureOtherValues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the temperature of the object is confirmed.
        /// </summary>
        bool? IsTemperatureConfirmed { get; set; }
    }
}
