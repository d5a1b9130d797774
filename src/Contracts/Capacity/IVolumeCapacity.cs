/*
 * Adds volume limits, usage figures and an exceeded flag to the shared capacity contract.
 */
using Zennovik.Core.Domain.Contracts.Capacity;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    public interface IVolumeCapacity : IBaseCapacity
    {
        // Volume-related properties
        Guid? VolumeScaleBaseId { get; set; }
        decimal? MaxVolumeCapacity { get; set; }
        decimal? UsedVolumeCapacity { get; set; }
        decimal? AvailableVolumeCapacity { get; set; }
        bool? IsVolumeExceeded { get; set; }
        /// <summary>
        /// The result is non-nullable while every volume figure is nullable, so implementations
        /// pick the value for missing data.
        /// </summary>
        decimal CalculateVolumeUtilization();
    }
}
