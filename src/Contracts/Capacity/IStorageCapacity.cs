using Zennovik.Core.Domain.Contracts.Capacity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    /// <summary>
    /// Adds load bearing to the base capacity; IsLoadCapacityExceeded is kept apart from
    /// IsCapacityExceeded.
    /// </summary>
    public interface IStorageCapacity : IBaseCapacity
    {
        // Storage-related properties
        Guid? StorageScaleBaseId { get; set; }
        decimal? LoadBearingCapacity { get; set; }
        bool? IsLoadCapacityExceeded { get; set; }
        /// <summary>
        /// This can be delegated to Plugin.StorageTechnologicalCapacity
        /// Intended for MatchMaking and MiddleMan contingencies
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? AdditionalStorageMetrics { get; set; }
    }
}
