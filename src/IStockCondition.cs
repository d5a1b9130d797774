/*
 * Declares a stock condition record that holds only a subcategory type id, display fields and a
 * privacy policy link beyond its inherited base and approval contracts.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IStockCondition : IMainSubCategoryBaseEntityBase, IApprobationBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
