using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Order line record. Price, DiscountAmount, DiscountSubtotal, SurchargeAmount,
    /// SurchargeAmountSubtotal, Quantity and PriceSubtotal are separate settable values; this
    /// contract never computes subtotals from price and quantity, so they can drift if one is
    /// changed alone. Quantity is decimal, so fractional amounts fit, while UnitQuantity is int.
    /// TaxPercentage and TaxAmount are nullable, unlike the other money fields, so a line can carry
    /// no tax figure at all, distinct from zero tax. ScaleBaseId is a non-nullable Guid, so an
    /// unset line holds Guid.Empty, not null. MerchandiseBarcode is a non-nullable string, yet
    /// nothing here assigns it a value. MinAttendees and MaxAttendees are plain ints with no
    /// ordering rule here. LinkInId and LinkOutId, with IsPredecessor and IsSuccessor, let lines
    /// point at one another; nothing here blocks a line linking to itself or forming a cycle.
    /// </summary>
    public interface IOrderDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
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
        /// Gets or Sets Foreign Key for Merchandises.
        /// </summary>
        Guid? MerchandisesId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Catalogue.
        /// </summary>
        Guid? CatalogueId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for SubWizardConsent.
        /// </summary>
        Guid? SubWizardConsentId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for SubWizard.
        /// </summary>
        Guid? SubWizardId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ChoiceLabel.
        /// </summary>
        Guid? ChoiceLabelId { get; set; }
        /// <summary>
        /// Gets or Sets IsOutsourced
        /// </summary>
        bool? IsOutsourced { get; set; }
        /// <summary>
        /// Gets or Sets IsLead
        /// </summary>
        bool? IsLead { get; set; }
        /// <summary>
        /// Gets or Sets IsBanked
        /// </summary>
        bool? IsBanked { get; set; }
        /// <summary>
        /// Gets or Sets MerchandiseBarcode
        /// </summary>
        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// Gets or Sets ScaleBaseId
        /// </summary>
        Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Gets or Sets UnitQuantity
        /// </summary>
        int UnitQuantity { get; set; }
        /// <summary>
        /// Gets or Sets ChildCatalogueId
        /// </summary>
        Guid? ChildCatalogueId { get; set; }
        /// <summary>
        /// Gets or Sets QTYRatio
        /// </summary>
        decimal? QTYRatio { get; set; }
        /// <summary>
        /// Gets or Sets ServiceHourId
        /// </summary>
        Guid? ServiceHourId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for WorkingShhiftId.
        /// </summary>
        Guid? WorkingShhiftId { get; set; }
        /// <summary>
        /// Gets or Sets Price
        /// </summary>
        decimal Price { get; set; }
        /// <summary>
        /// Gets or Sets DiscountAmount
        /// </summary>
        decimal DiscountAmount { get; set; }
        /// <summary>
        /// Gets or Sets DiscountSubtotal
        /// </summary>
        decimal DiscountSubtotal { get; set; }
        /// <summary>
        /// Gets or Sets SurchargeAmount
        /// </summary>
        decimal SurchargeAmount { get; set; }
        /// <summary>
        /// Gets or Sets SurchargeAmountSubtotal
        /// </summary>
        decimal SurchargeAmountSubtotal { get; set; }
        /// <summary>
        /// Gets or Sets TaxPercentage
        /// </summary>
        decimal? TaxPercentage { get; set; }
        /// <summary>
        /// Gets or Sets TaxAmount
        /// </summary>
        decimal? TaxAmount { get; set; }
        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        decimal Quantity { get;set; }
        /// <summary>
        /// Gets or Sets MaxAttendees
        /// </summary>
        int MaxAttendees { get; set; }
        /// <summary>
        /// Gets or Sets MinAttendees
        /// </summary>
        int MinAttendees { get; set; }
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
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
