using Zennovik.Core.Domain.Contracts.Capacity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Capacity
{
    /// <summary>
    /// Seating capacity with its own scale base; the seat counts are independent nullable values.
    /// </summary>
    public interface ISeatingCapacity : IBaseCapacity
    {
        // Seating-related properties
        Guid? SeatingScaleBaseId { get; set; }
        int? TotalSeats { get; set; }
        int? ReservedSeats { get; set; }
        int? AvailableSeats { get; set; }

        /// <summary>
        /// This can be delegated to ScaleType.ScaleMap
        /// Intended for MatchMaking and MiddleMan contingencies
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? SeatingArrangement { get; set; }
    }
}
