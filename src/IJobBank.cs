/*
 * Declares the property contract for a job bank entry on the same shared interfaces as a job. It
 * adds bidding fields, client and contractor references, currency and payment method, and a range
 * of price, tax and deposit amounts, along with predecessor and successor links, all stored as
 * plain values.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IJobBank : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
            Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
            Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
            IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
            Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
            Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? WinningQuoteId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        bool? IsApparatus { get; set; }
        DateTimeOffset? TimeFloat { get; set; }
        bool? IsShiftSlot { get; set; }
        /// <summary>
        /// IsBidding and BiddingLastDate are stored separately, so a closing date can be present
        /// while the flag is null or false.
        /// </summary>
        bool? IsBidding { get; set; }
        DateTime? BiddingLastDate { get; set; }
        bool? IsLocationTracking { get; set; }
        /// <summary>
        /// The client and contractor each appear as a consent-id and id pair, and all four are
        /// nullable, so a bank entry can exist before either party is set.
        /// </summary>
        Guid? ClientConsentId { get; set; }
        Guid? ClientId { get; set; }
        Guid? ContractorConsentId { get; set; }
        Guid? ContractorId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        /// <summary>
        /// MinPrice, MaxPrice, AgreedPrice, TaxPercentage, TaxAmount and DepositAmount are nullable
        /// so each can be unknown, whereas GrandTotal is a plain decimal that reads 0 until it is
        /// set.
        /// </summary>
        decimal? MinPrice { get; set; }
        decimal? MaxPrice { get; set; }
        decimal? AgreedPrice { get; set; }
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        decimal? DepositAmount { get; set; }
        decimal GrandTotal { get; set; }
        bool? IsProvisionalSale { get; set; }
        Guid? LinkInId { get; set; }
        bool? IsPredecessor { get; set; }
        bool? IsSuccessor { get; set; }
        Guid? LinkOutId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
