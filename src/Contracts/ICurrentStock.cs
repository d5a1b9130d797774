/*
 * Computed, optionally unavailable, promised and available-to-supply stock quantities, all held as
 * integers.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface ICurrentStock
    {
        int ComputedStockQty { get; set; }
        int? UnavailableStockQty { get; set; }
        int TotalPromiseToSupplyQty { get; set; }
        int TotalAvailableToSupplyQty { get; set; }
    }
}
