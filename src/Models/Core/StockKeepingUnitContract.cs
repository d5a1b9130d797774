/*
 * Identifies a stock keeping unit by its barcode value, scale base id and integer scale unit.
 */
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Models.Core;

public class StockKeepingUnitContract : ContractBase, IStockKeepingUnit
{
    public string BarcodeValue { get; set; }
      
    public Guid ScaleBaseId { get; set; }
    
    public int ScaleUnit { get; set; }
}
