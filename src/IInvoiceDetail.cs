/*
 * Declares the property contract for one invoice line, built on the same shared interfaces as the
 * invoice plus IPrimaryDecisionBox and IEmployeeBase. It stores the merchandise and catalogue
 * references, quantities, prices, discounts, surcharges and tax for that line as plain values, and
 * computes none of them.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IInvoiceDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                      Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                      Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                      IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
                                      Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                                      Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        // merchandise
        Guid? MerchandisesId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? SubWizardConsentId { get; set; }
        Guid? SubWizardId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// ScaleBaseId is the only non-nullable Guid reference declared in this contract, so it
        /// always carries a value and reads as Guid.Empty when it has not been assigned.
        /// </summary>
        Guid ScaleBaseId { get; set; }
        int UnitQuantity { get; set; }
        Guid? ChildCatalogueId { get; set; }
        decimal? QTYRatio { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? WorkingShhiftId { get; set; }
        /// <summary>
        /// Price and the discount and surcharge amounts and subtotals are plain decimals that
        /// default to 0, while TaxPercentage and TaxAmount are nullable, so tax can be absent
        /// rather than zero.
        /// </summary>
        decimal Price { get; set; }
        decimal DiscountAmount { get; set; }
        decimal DiscountSubtotal { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal SurchargeAmountSubtotal { get; set; }
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        /// <summary>
        /// UnitQuantity and OrderQuantity are plain ints, so the type does not exclude zero or
        /// negative counts.
        /// </summary>
        int OrderQuantity { get; set; }
        decimal PriceSubtotal { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
