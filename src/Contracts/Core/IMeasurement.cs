using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Core
{

    /// <summary>
    /// Interface for measurement
    /// </summary>
    public interface IMeasurement
    {
        /// <summary>
        /// Every member except IsMeasurementConfirmed is non-nullable.
        /// </summary>
        Guid UnitOfMeasurementId { get; set; }
        decimal CurrentValue { get; set; }
        bool? IsMeasurementConfirmed { get; set; }
        DateTime MeasurementTimestamp { get; set; }
        decimal MinValue { get; set; }
        decimal MaxValue { get; set; }

        Guid ObjectId { get; set; }

        /// <summary>
        /// Subcategory like cutlery, is used as "MetricFactId" here hence corresponds to SubCategotyId on ScaleDimension
        /// 
        /// if null Headcount is the default subcategory
        /// </summary>
        Guid SubCatagoryTypeId { get; set; }
    }

}
