using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for storing weight-related information.
    /// </summary>
    public interface IWeightMeasurement
    {
        /// <summary>
        /// Gets or sets the unique identifier of the weight scale base.
        /// </summary>
        Guid? WeightScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the unit of the weight scale.
        /// </summary>
        int WeightScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the weight of the object.
        /// </summary>
        decimal? ObjectWeight { get; set; }

        /// <summary>
        /// Gets or sets the maximum weight of the object (Weight Threshold).
        /// </summary>
        decimal? ObjectMaxWeight { get; set; }

        /// <summary>
        /// Gets or sets the minimum weight of the object.
        /// </summary>
        decimal? ObjectMinWeight { get; set; }

        /// <summary>
        /// Gets or sets the other weights of the object in JSON format.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? ObjectOtherWeights { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the weight of the object is confirmed.
        /// </summary>
        bool? IsWeightConfirmed { get; set; }
    }
}
