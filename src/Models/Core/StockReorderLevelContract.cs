/*
 * Holds the three reorder limits: the minimum order quantity and the minimum and maximum stock
 * level quantities.
 */
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Models.Core;

public class StockReorderLevelContract : ContractBase, IStockReorderLevel
{
     public int MinOrderQuantity { get; set; }

     public int MinStockLevelQuantity { get; set; }
    
     public int MaxStockLevelQuantity { get; set; } 
}
