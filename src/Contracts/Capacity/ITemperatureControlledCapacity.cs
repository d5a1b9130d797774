using Zennovik.Core.Domain.Contracts.Capacity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    /// <summary>
    /// Temperature range with optional bounds; nothing here enforces minimum at most maximum.
    /// </summary>
    public interface ITemperatureControlledCapacity : IBaseCapacity
    {
        // Temperature-related properties
        Guid? TemperatureScaleBaseId { get; set; }
        decimal? MinTemperature { get; set; }
        decimal? MaxTemperature { get; set; }
        /// <summary>
        /// This can be delegated to Plugin.StorageTechnologicalCapacity
        /// Intended for MatchMaking and MiddleMan contingencies
        /// if present IsCapacityExceeded must be handled against thresholds by a given 
        /// host business logic
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? TemperatureControlSettings { get; set; }
    }
}
