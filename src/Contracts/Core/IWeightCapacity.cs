using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for defining weight capacity.
    /// </summary>
    public interface IWeightCapacity
    {
        /// <summary>
        /// Gets or sets the unique identifier for the weight scale base.
        /// </summary>
        Guid? WeightScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the unit of the weight scale.
        /// </summary>
        int WeightScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the total weight capacity.
        /// </summary>
        decimal? TotalWeightCapacity { get; set; }

        /// <summary>
        /// Gets or sets the maximum weight of the consignment.
        /// </summary>
        decimal? StorageMaxWeight { get; set; }

        /// <summary>
        /// Gets or sets the minimum weight of the consignment.
        /// </summary>
        decimal? StorageMinWeight { get; set; }

        /// <summary>
        /// Gets or sets the component weight.
        /// </summary>
        decimal? ComponentWeight { get; set; }

        /// <summary>
        /// Gets or sets the available weight capacity.
        /// </summary>
        decimal? FreeWeightCapacity { get; set; }
    }
}
