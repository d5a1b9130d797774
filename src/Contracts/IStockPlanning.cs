/*
 * Joins reorder levels, rotation and unit identity with computed stock, average daily sales, lead
 * time and a safety margin.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IStockPlanning : IStockReorderLevel, IStockRotation, IStockKeepingUnit
    {
        int ComputedStockQuantity { get; set; }
        int AverageDailySalesQuantity { get; set; }
        TimeSpan LeadTime { get; set; }
        int SafetyMargin { get; set; }
    }
}
