/*
 * Abstract base for continent records. It holds lingo-keyed text, numeric and letter codes, a
 * required privacy policy id, consent ids for proposer, transaction and object, routing data and
 * correlation ids. Derived classes inherit ConsentKey 60705 unless they override it.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public abstract class ContinentBase
        : Main_SubC_ApprobB_TransS_DSync_EmpBase,
          INavigationAccessPath,
          IObjectConsentPath,
          ITransactionConsentPath,
          IProposerConsentPath,
          IKey
    {
        public override int ConsentKey => 60705;

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public string? Message { get; set; }

        public int? MessageLingoKey { get; set; }

        /// <summary>
        /// Codes are stored as given; nothing here checks the length of the alpha codes or the
        /// range of the numeric code.
        /// </summary>
        public int ContinentNumericCode { get; set; }

        public string? ContinentAlpha2Code { get; set; }

        public string? ContinentAlpha3Code { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other ids here, so every continent row must carry a privacy
        /// policy id.
        /// </summary>
        public Guid PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// ExchangeName through ExpirationTime are nullable routing values, all optional on a
        /// continent.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }
    }
}
