/*
 * Declares a locator record that repeats the subcategory contract's navigation and display
 * settings: NextNode, UiComponent, DataDisplay, CardView and GUI. These sit alongside the
 * inherited supply-chain, proprietor type and approval contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISubCategoryLocator : IMainSubCategoryBaseEntityBase
        , ISupplyChainBaseEntity, IProprietorType, IApprobationBase
    {
        Guid? SubcategoryTypeId { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string? GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
