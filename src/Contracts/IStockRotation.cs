/*
 * Pairs a stock item's unit identity with its rotation method and optional expiry.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IStockRotation : IStockKeepingUnit
    {
        StockRotationMethod StockRotationMethod { get; set; }
        DateTime? ExpiryDate { get; set; }
    }
}
