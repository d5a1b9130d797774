/*
 * Declares the contract for one line of a costing template. A line holds the product it prices,
 * its units and quantities, and its price, discount, surcharge and tax figures. It also carries a
 * set of category flags. The interface has no logic of its own: it combines many shared entity
 * contracts with these settable properties, so any calculation lies with implementers or callers.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace Zennovik.Core.Domain
{
    public interface ICostingTemplateDetail : IMainSubCategoryBaseEntityBase, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? ParentProductId { get; set; }
        /// <summary>
        /// ProductId and ScaleBaseId are non-nullable, so an unset value reads as Guid.Empty rather
        /// than null.
        /// </summary>
        Guid ProductId { get; set; }
        string BarcodeValue { get; set; }
        Guid ScaleBaseId { get; set; }
        int UnitQuantity { get; set; }
        decimal QTYRatio { get; set; }
        bool? IsMaterialSellable { get; set; }
        bool? IsLabourConsumable { get; set; }
        decimal Price { get; set; }
        Guid SellerDiscountId { get; set; }
        decimal Discount { get; set; }
        /// <summary>
        /// Discount and DiscountAmount are independent setters, and nothing here keeps them, or the
        /// surcharge and tax pairs, in step.
        /// </summary>
        decimal DiscountAmount { get; set; }
        decimal Surcharge { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal Tax { get; set; }
        decimal TaxAmount { get; set; }
        decimal Quantity { get; set; }
        decimal PriceSubtotal { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// These Is flags are bool?, so null means unset and is distinct from false.
        /// </summary>
        bool? IsWasteSale { get; set; }
        bool? IsAdministration { get; set; }
        bool? IsEvent { get; set; }
        bool? IsSaleAndDistribution { get; set; }
        bool? IsMaterialLabour { get; set; }
        bool? IsTransportHire { get; set; }
        bool? IsTravelService { get; set; }
        bool? IsFreightService { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
