/*
 * Declares a stock record built mostly from inherited contracts: stock keeping unit, tracker,
 * inventory condition, current stock, unavailable stock and storage location. It adds only a
 * catalogue link and display and privacy fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IStock : IMainSubCategoryBaseEntityBase, IApprobationBase, IStockKeepingUnit, IStockTracker, IInventoryCondition, ICurrentStock, IUnavailableStock, IStorageLocation
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? CatalogueId { get; set; }
        
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
