/*
 * Adds a rotation method and integer sales, lead time and safety margin figures to the reorder
 * levels.
 */
namespace Zennovik.Core.Domain.Interfaces;
public interface IStockPlanning : IStockReOrderLevel
{
  StockRotationMethod StockRotationMethod { get; set; }
  int ComputedStockQuantity { get; set; }
  int AverageDailySalesQuantity { get; set; }
  int Leadtime { get; set; }
  int SafetyMargin { get; set; }
}// IStockPlanning
