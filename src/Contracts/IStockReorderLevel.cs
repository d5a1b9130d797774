/*
 * Minimum order quantity and the lower and upper stock level bounds.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IStockReorderLevel
    {
        int MinOrderQuantity { get; set; }
        int MinStockLevelQuantity { get; set; }
        int MaxStockLevelQuantity { get; set; }
    }
}
