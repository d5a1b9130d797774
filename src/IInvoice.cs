/*
 * Declares the property contract for an invoice record on top of the shared entity, consent,
 * tracking, time, schedule, routing, status, approval and synchronization interfaces. It holds
 * references to the parties, currency and payment method, dates, monetary totals and stage flags,
 * and performs no calculation itself.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IInvoice : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
                                Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                                Zennovik.Core.Domain.Models.ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase
    {
        Guid? InvoiceConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? AdvisorId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        /// <summary>
        /// The monetary totals are non-nullable decimals that default to 0, and the interface keeps
        /// no relation between them, so the code that computes each one must set it.
        /// </summary>
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        DateTime? InvoiceDate { get; set; }
        DateTime? DeliveryDate { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }
        /// <summary>
        /// The four stage flags are separate nullable booleans rather than one value, so an
        /// implementer may hold any mix of true, false and null across them.
        /// </summary>
        bool? IsLead { get; set; }
        bool? IsQuotation { get; set; }
        bool? IsOrdered { get; set; }
        bool? IsInvoice { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
