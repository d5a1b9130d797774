/*
 * Repeats the members of IStockUnit and IStockReOrderLevel without extending either, and adds
 * computed, unavailable, PTS and ATP stock totals as ints.
 */
namespace Zennovik.Core.Domain.Interfaces;
public interface IStockTracker
{
  string BarcodeValue { get; set; }
  Guid ScaleBaseId { get; set; }
  int UnitQuantity { get; set; }
  int ComputedStockQuantity { get; set; }
  int UnavailableStockQuantity { get; set; }
  int TotalPTSStockQuantity { get; set; }
  int TotalATPStockQuantity { get; set; }
  int MinOrderQuantity { get; set; }
  int MinStockLevelQuantity { get; set; }
  int MaxStockLevelQuantity { get; set; }

}// IStockTracker
