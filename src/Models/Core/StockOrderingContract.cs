/*
 * Holds order and stock level limits, rotation method, optional expiry, computed quantity, average
 * daily sales, lead time and safety margin for one barcode and scale unit. It implements
 * IStockPlanning with exactly the members of StockPlanningContract.
 */
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Models.Core;

public class StockOrderingContract : ContractBase, IStockPlanning
{
     public int MinOrderQuantity { get; set; }

     public int MinStockLevelQuantity { get; set; }
    
     public int MaxStockLevelQuantity { get; set; }
    
     public string BarcodeValue { get; set; }
      
     public Guid ScaleBaseId { get; set; }
    
     public int ScaleUnit { get; set; }
    
     public StockRotationMethod StockRotationMethod { get; set; }
    
     public DateTime? ExpiryDate { get; set; }
    
     public int ComputedStockQuantity { get; set; }

     public int AverageDailySalesQuantity { get; set; }
    
     public TimeSpan LeadTime { get; set; }
    
     public int SafetyMargin { get; set; }
}
