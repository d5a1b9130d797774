/*
 * Carries stock planning data for one barcode and scale unit: minimum order quantity, minimum and
 * maximum stock levels, rotation method, computed quantity, average daily sales, lead time and
 * safety margin.
 */
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Models.Core;

public class StockPlanningContract : ContractBase, IStockPlanning
{
     public int MinOrderQuantity { get; set; }

     public int MinStockLevelQuantity { get; set; }
    
     public int MaxStockLevelQuantity { get; set; }
    
     public string BarcodeValue { get; set; }
      
     public Guid ScaleBaseId { get; set; }
    
     public int ScaleUnit { get; set; }
    
     public StockRotationMethod StockRotationMethod { get; set; }
    
     /// <summary>
     /// ExpiryDate is the only nullable member here, so stock without an expiry can leave it unset.
     /// </summary>
     public DateTime? ExpiryDate { get; set; }
    
     public int ComputedStockQuantity { get; set; }

     public int AverageDailySalesQuantity { get; set; }
    
     public TimeSpan LeadTime { get; set; }
    
     public int SafetyMargin { get; set; }
}
