/*
 * Ties a barcode value, scale base id and scale unit to a stock rotation method and an optional
 * expiry date.
 */
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Models.Core;

public class StockRotationContract : ContractBase, IStockRotation
{
     public string BarcodeValue { get; set; }
      
     public Guid ScaleBaseId { get; set; }
    
     public int ScaleUnit { get; set; }
    
     public StockRotationMethod StockRotationMethod { get; set; }
    
     public DateTime? ExpiryDate { get; set; }
}
