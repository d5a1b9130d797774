/*
 * Describes an object's physical dimensions against a scale base and unit, with free-form extra
 * measurements and a confirmation flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Core
{
    public interface ISizeMeasurement
    {
        // Object dimensions (for objects like rooms or furniture)
        Guid? MeasurementScaleBaseId { get; set; }
        int MeasurementScaleUnit { get; set; }
        decimal? ObjectHeight { get; set; }
        decimal? ObjectWidth { get; set; }
        decimal? ObjectLength { get; set; }
        decimal? ObjectDepth { get; set; }

        /// <summary>
        /// Requests a jsonb column type for this string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? ObjectOtherMeasurements { get; set; }

        bool? IsMeasurementConfirmed { get; set; }
    }
}
