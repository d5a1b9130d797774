/*
 * Declares eight settable boolean role flags for a supply-chain party, such as company, branch,
 * supplier or retailer.
 */
namespace Zennovik.Core.Domain.Interfaces
{
    public interface ISupplyChainBaseEntity
    {
        /// <summary>
        /// Nothing here makes the flags exclusive, so several may be true at once.
        /// </summary>
        bool IsCompany { get; set; }
        bool IsBranch { get; set; }
        bool IsSupplier { get; set; }
        bool IsProducer { get; set; }
        bool IsDistributor { get; set; }
        bool IsRetailer { get; set; }
        bool IsServiceProvider { get; set; }
        bool IsSystem { get; set; }

    }
}
