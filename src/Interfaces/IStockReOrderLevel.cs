/*
 * Minimum order quantity plus minimum and maximum stock levels, all as ints.
 */
namespace Zennovik.Core.Domain.Interfaces;

public interface IStockReOrderLevel
{
  int MinOrderQuantity { get; set; }
  int MinStockLevelQuantity { get; set; }
  int MaxStockLevelQuantity { get; set; }
}// IStockReOrderLevel
