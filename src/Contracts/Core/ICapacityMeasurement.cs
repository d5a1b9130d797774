using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Interface for capacity measurements
    /// Incase the object container has just one kind of caacity
    /// </summary>
    public interface ICapacityMeasurement 
    {
        /// <summary>
        /// Required here, unlike the nullable scale bases on the other measurement contracts.
        /// </summary>
        Guid ScaleBaseId { get; set; }

        decimal? TotalCapacity { get; set; }
        decimal? UsedCapacity { get; set; }
        /// <summary>
        /// Settable here, unlike the getter-only AvailableCapacity on IBaseCapacity.
        /// </summary>
        decimal? AvailableCapacity { get; set; }
        decimal? CurrentValue { get; set; }

        bool? IsCapacityConfirmed { get; set; }
        bool? IsCapacityExceeded { get; set; }

        /// <summary>
        /// Subcategory like cutlery, is used as "MetricFactId" here hence corresponds to SubCategotyId on ScaleDimension
        /// </summary>
        Guid SubCategoryId { get; set; }

        [Column(TypeName = "jsonb")]
        string? OtherMeasurements { get; set; }

    }
}
