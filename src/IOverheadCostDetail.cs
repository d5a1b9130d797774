using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Overhead cost line. Price, DiscountAmount, DiscountSubtotal, Surcharge, SurchargeAmount,
    /// Tax, Quantity and PriceSubtotal are all independently settable, and this contract derives
    /// none of them, so subtotals can drift if one changes alone. TaxAmount alone is nullable, so a
    /// line may carry no tax amount while Tax still reads as zero. QTYRatio is nullable, so code
    /// that multiplies by it must handle null. The category flags from IsAdministration to
    /// IsFreightService, IsMaterialSellable and IsLabourConsumable are independent bool?, so
    /// nothing here makes them mutually exclusive or forces one to be set. LinkInId and LinkOutId,
    /// with IsPredecessor and IsSuccessor, link lines to each other; nothing here stops self links
    /// or cycles.
    /// </summary>
    public interface IOverheadCostDetail : IScaleUnit, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Currency.
        /// </summary>
        Guid? CurrencyId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Good.
        /// </summary>
        Guid? GoodId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ChoiceLabel.
        /// </summary>
        Guid? ChoiceLabelId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ParentProductId.
        /// </summary>
        Guid? ParentProductId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Product.
        /// </summary>
        Guid? ProductId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ChildCatalogue.
        /// </summary>
        Guid? ChildCatalogueId { get; set; }
        /// <summary>
        /// Gets or Sets QTYRatio
        /// </summary>
        decimal? QTYRatio { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ServiceHour.
        /// </summary>
        Guid? ServiceHourId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for WorkingShhiftId.
        /// </summary>
        Guid? WorkingShhiftId { get; set; }
        /// <summary>
        /// Gets or Sets IsMaterialSellable
        /// </summary>
        bool? IsMaterialSellable { get; set; }
        /// <summary>
        /// Gets or Sets IsLabourConsumable
        /// </summary>
        bool? IsLabourConsumable { get; set; }
        /// <summary>
        /// Gets or Sets Price
        /// </summary>
        decimal Price { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for SellerDiscount.
        /// </summary>
        Guid? SellerDiscountId { get; set; }
        /// <summary>
        /// Gets or Sets DiscountAmount
        /// </summary>
        decimal DiscountAmount { get; set; }
        /// <summary>
        /// Gets or Sets DiscountSubtotal
        /// </summary>
        decimal DiscountSubtotal { get; set; }
        /// <summary>
        /// Gets or Sets Surcharge
        /// </summary>
        decimal Surcharge { get; set; }
        /// <summary>
        /// Gets or Sets SurchargeAmount
        /// </summary>
        decimal SurchargeAmount { get; set; }
        /// <summary>
        /// Gets or Sets Tax
        /// </summary>
        decimal Tax { get; set; }
        /// <summary>
        /// Gets or Sets TaxAmount
        /// </summary>
        decimal? TaxAmount { get; set; }
        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        decimal Quantity { get; set; }
        /// <summary>
        /// Gets or Sets PriceSubtotal
        /// </summary>
        decimal PriceSubtotal { get; set; }
        /// <summary>
        /// Gets or Sets LinkInId
        /// </summary>
        Guid? LinkInId { get; set; }
        /// <summary>
        /// Gets or Sets IsPredecessor
        /// </summary>
        bool? IsPredecessor { get; set; }
        /// <summary>
        /// Gets or Sets IsSuccessor
        /// </summary>
        bool? IsSuccessor { get; set; }
        /// <summary>
        /// Gets or Sets LinkOutId
        /// </summary>
        Guid? LinkOutId { get; set; }

        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or Sets IsAdministration
        /// </summary>
        bool? IsAdministration { get; set; }
        /// <summary>
        /// Gets or Sets IsSaleAndDistribution
        /// </summary>
        bool? IsSaleAndDistribution { get; set; }
        /// <summary>
        /// Gets or Sets IsMaterialLabour
        /// </summary>
        bool? IsMaterialLabour { get; set; }
        /// <summary>
        /// Gets or Sets IsTransportHire
        /// </summary>
        bool? IsTransportHire { get; set; }
        /// <summary>
        /// Gets or Sets IsTravelService
        /// </summary>
        bool? IsTravelService { get; set; }
        /// <summary>
        /// Gets or Sets IsFreightService
        /// </summary>
        bool? IsFreightService { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
