/*
 * Barcode plus the scale base and unit that a stock item is counted in.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IStockKeepingUnit
    {
        string BarcodeValue { get; set; }
        Guid ScaleBaseId { get; set; }
        int ScaleUnit { get; set; }
    }
}
