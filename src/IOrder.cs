using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Order header record. Nothing in this contract keeps DiscountTotal, SurchargeTotal,
    /// PriceTotal, TaxTotal and GrandTotal consistent with each other or with the order lines; all
    /// are plain settable decimals, and any derived total must be recomputed and written back by
    /// the caller. The totals are non-nullable, so an order with no lines reads as zero, not null.
    /// IsLead, IsQuotation, IsOrdered and IsInvoice are independent bool? flags, so nothing here
    /// stops several from being true at once or all from being null; code that treats them as
    /// stages must enforce that itself. OrderDate and DeliveryDate are nullable and not ordered
    /// against each other here. CustomerId, SellerId and AdvisorId are each optional, so an order
    /// may exist with none of them set.
    /// </summary>
    public interface IOrder : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase
    {      
        /// <summary>
        /// Gets or Sets Foreign Key for OrderConsent.
        /// </summary>
        Guid? OrderConsentId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Advisor.
        /// </summary>
        Guid? AdvisorId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Currency.
        /// </summary>
        Guid? CurrencyId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for PaymentMethod.
        /// </summary>
        Guid? PaymentMethodId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ServiceHour.
        /// </summary>
        Guid? ServiceHourId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Seller.
        /// </summary>
        Guid? SellerId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Customer.
        /// </summary>
        Guid? CustomerId { get; set; }
        #region Other(s)
        /// <summary>
        /// Gets or Sets DiscountTotal
        /// </summary>
        decimal DiscountTotal { get; set; }
        /// <summary>
        /// Gets or Sets SurchargeTotal
        /// </summary>
        decimal SurchargeTotal { get; set; }

        /// <summary>
        /// Gets or Sets OrderDate
        /// </summary>
        DateTime? OrderDate { get; set; }
        /// <summary>
        /// Gets or Sets DeliveryDate
        /// </summary>
        DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Gets or Sets PriceTotal
        /// </summary>
        decimal PriceTotal { get; set; }
        /// <summary>
        /// Gets or Sets TaxTotal
        /// </summary>
        decimal TaxTotal { get; set; }
        /// <summary>
        /// Gets or Sets GrandTotal
        /// </summary>
        decimal GrandTotal { get; set; }

        /// <summary>
        /// Gets or Sets IsLead
        /// </summary>
        bool? IsLead { get; set; }
        /// <summary>
        /// Gets or Sets IsQuotation
        /// </summary>
        bool? IsQuotation { get; set; }
        /// <summary>
        /// Gets or Sets IsOrdered
        /// </summary>
        bool? IsOrdered { get; set; }
        /// <summary>
        /// Gets or Sets IsInvoice
        /// </summary>
        bool? IsInvoice { get; set; }
        #endregion Other(s)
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
