/*
 * Barcode, scale base key and integer unit quantity for one stock unit.
 */
namespace Zennovik.Core.Domain.Interfaces;
public interface IStockUnit
{
  string BarcodeValue { get; set; }
  Guid ScaleBaseId { get; set; }
  int UnitQuantity { get; set; }
}// IStockUnit
