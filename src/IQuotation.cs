/*
 * Declares the contract for a quotation by combining the shared entity, tracking, versioning,
 * state, time, routing, transaction-status, approval, synchronization, user and employee
 * interfaces with its own members. An implementation must supply every inherited member, plus the
 * optional reference ids, five decimal totals, four stage flags and the display fields. Nothing
 * here computes or links values.
 */
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IQuotation:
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
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {
        #region [-Members 01-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? AdvisorId { get; set; }
        System.Guid? CurrencyId { get; set; }
        System.Guid? PaymentMethodId { get; set; }
        System.Guid? WizardConsentId { get; set; }
        System.Guid? WizardId { get; set; }
        System.Guid? ServiceHourId { get; set; }
        System.Guid? SellerId { get; set; }
        System.Guid? ClientConsentId { get; set; }
        System.Guid? ClientId { get; set; }

        /// <summary>
        /// The totals are non-nullable decimals, so unlike the ids above a total cannot be marked
        /// unknown with null.
        /// </summary>
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }

        /// <summary>
        /// The stage flags are independent nullable booleans, so any combination can be stored,
        /// including all four null.
        /// </summary>
        bool? IsLead { get; set; }
        bool? IsQuotation { get; set; }
        bool? IsOrdered { get; set; }
        bool? IsInvoice { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 01-]

    }//end
}//end namespace
