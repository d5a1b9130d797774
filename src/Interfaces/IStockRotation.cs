/*
 * Adds a rotation method and an optional expiry date to stock units.
 */
namespace Zennovik.Core.Domain.Interfaces;
public interface IStockRotation : IStockUnit
{
  StockRotationMethod StockRotationMethod { get; set; }
  DateTime? ExpiryDate { get; set; }
}// IStockRotation
