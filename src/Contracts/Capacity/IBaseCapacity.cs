using Zennovik.Core.Domain.Contracts.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    /// <summary>
    /// Shared capacity shape; AvailableCapacity has only a getter, so implementers derive it or
    /// supply it themselves.
    /// </summary>
    public interface IBaseCapacity
    {
        Guid? UnitOfMeasurementId { get; set; }
        decimal? TotalCapacity { get; set; }
        decimal? UsedCapacity { get; set; }
        decimal? AvailableCapacity { get; }
        bool? IsCapacityConfirmed { get; set; }
        bool? IsCapacityExceeded { get; set; }

        /// <summary>
        /// This can be delegated to Plugin.StorageTechnologicalCapacity
        /// Intended for MatchMaking and MiddleMan contingencies
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? AdditionalCapacityMetrics { get; set; }
    }
}
