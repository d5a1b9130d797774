/*
 * Declares stock counts in three pairs: placed and incoming, unavailable and outgoing, and PTS and
 * ATP. It adds stock and article condition links and display fields on top of the inherited scale
 * unit, approval and tracker contracts.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IStockDetail : IMainSubCategoryBaseEntityBase, IScaleUnit, IApprobationBase, IBaseTracker
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// No member relates these counts to one another, and as plain ints they read zero when
        /// unset.
        /// </summary>
        int PlacedStockQuantity { get; set; }
        int QuantityIn { get; set; }

        int UnavailableStockQuantity { get; set; }
        int QuantityOut { get; set; }

        int PTSStockQuantity { get; set; }
        int ATPStockQuantity { get; set; }

        Guid? StockConditionId { get; set; }
        Guid? TangibleArticleConditionId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
