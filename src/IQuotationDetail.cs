/*
 * Declares the contract for a single quotation line. It uses the same base interfaces as
 * IQuotation plus IPrimaryDecisionBox, and adds merchandise, catalogue, scale, quantity and
 * line-level pricing members. Nothing declared here refers back to a quotation header.
 */
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IQuotationDetail:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {
        #region [-FK 02-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CurrencyId { get; set; }
        System.Guid? MerchandisesId { get; set; }
        System.Guid? CatalogueId { get; set; }
        System.Guid? SubWizardConsentId { get; set; }
        System.Guid? SubWizardId { get; set; }
        System.Guid? ChoiceLabelId { get; set; }

        bool? IsOutsourced { get; set; }
        bool? IsLead { get; set; }
        bool? IsBanked { get; set; }

        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, unlike the other ids here, so an implementation can
        /// never leave it null.
        /// </summary>
        System.Guid ScaleBaseId { get; set; }
        /// <summary>
        /// UnitQuantity is a whole-number int, while QTYRatio below is a nullable decimal, so the
        /// two differ in both range and optionality.
        /// </summary>
        int UnitQuantity { get; set; }
        System.Guid? ChildCatalogueId { get; set; }
        decimal? QTYRatio { get; set; }
        System.Guid? ServiceHourId { get; set; }
        System.Guid? WorkingShhiftId { get; set; }

        decimal Price { get; set; }
        decimal DiscountAmount { get; set; }
        decimal DiscountSubtotal { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal SurchargeAmountSubtotal { get; set; }
        /// <summary>
        /// TaxPercentage and TaxAmount are nullable, but the price, discount, surcharge and
        /// subtotal amounts are not. Only the tax fields can therefore be left unset as null.
        /// </summary>
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        decimal PriceSubtotal { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-FK 02-]

    }//end
}//end namespace
