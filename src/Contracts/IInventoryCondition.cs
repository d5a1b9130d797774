/*
 * Extends the unavailable-stock counts with a condition reference, expiry and inspection dates,
 * unit value and short-dated quantity.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IInventoryCondition : IUnavailableStock
    {
        Guid? StockConditionId { get; set; }
        DateTime? ExpiryDate { get; set; }
        DateTime? InspectionDate { get; set; }

        int? UnitValue { get; set; }
        int? ShortDateQty { get; set; }
    }
}
