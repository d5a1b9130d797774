/*
 * Adds a weight scale, maximum, used and available weight and an exceeded flag on top of the
 * shared capacity contract.
 */
using Zennovik.Core.Domain.Contracts.Capacity;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    public interface IWeightCapacity : IBaseCapacity
    {
        // Weight-related properties
        Guid? WeightScaleBaseId { get; set; }
        decimal? MaxWeightCapacity { get; set; }
        decimal? UsedWeightCapacity { get; set; }
        decimal? AvailableWeightCapacity { get; set; }
        bool? IsWeightExceeded { get; set; }
    }
}
