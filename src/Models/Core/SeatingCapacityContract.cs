/*
 * Records seat counts for one seating capacity: total, confirmed and available counts are required
 * integers, while the composite count, reserved count, composition id and travel flag are
 * optional.
 */
using Zennovik.Core.Domain.Contracts.Core;

namespace Zennovik.Core.Domain.Models.Core;

public class SeatingCapacityContract : ContractBase, ISeatingCapacity
{
       public Guid? SeatCompositionId { get; set; }
    
       public int? TotalCompositeSeats { get; set; }
      
       public int TotalNumberOfSeats { get; set; }
      
       public int? ReservedSeats { get; set; }
       
       public int ConfirmedSeats { get; set; }
     
       public int AvailableSeats { get; set; }
     
       public bool? IsTravelSeat { get; set; }

}
