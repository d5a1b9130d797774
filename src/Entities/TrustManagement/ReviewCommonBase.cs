/*
 * Defines the shared, persisted shape of a review record. It covers a fixed consent key, links to
 * consents and to the proposer, transaction and object, message-routing and correlation fields,
 * state and approval data, and creation and modification audit keys. It holds only data and
 * defaults, with no behaviour, so every type that derives from it gets the same columns and
 * starting values.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.TrustManagement
{
    public abstract class ReviewCommonBase : MainSubCategoryBaseEntity, IReview
    {
        #region Additional Props
        /// <summary>
        /// The getter always returns ConsentList.Review cast to int, and the setter discards
        /// whatever is assigned, so neither EF materialization nor deserialization can change the
        /// key.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentList.Review; } set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Redeclared with new as a nullable Guid; code that holds the object typed as the base
        /// class still reaches the base member, not this one.
        /// </summary>
        public new Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public new Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public new Guid? ObjectId { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so any non-null text stored here must be valid JSON
        /// or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Starts as Original and is stored as int, so StateCode numbers must stay fixed once rows
        /// exist.
        /// </summary>
        public int CurrentState { get; set; } = (int)StateCode.Original;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; } = Certification.Raw;
        public bool? IsRequisite { get; set; } = null;
        public bool? IsApproved { get; set; } = null;
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats this as generated by the database when the row is added, so the
        /// initializer only sets the value an unsaved object holds.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = Constants.DefaultVersion;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = Constants.DefaultSyncId;
        public bool IsBroadcast { get; set; } = Constants.DefaultIsBroadcast;
        public DateTime Timestamp { get; set; } = Constants.DefaultTimestamp;
        public bool IsDownload { get; set; } = Constants.DefaultIsDownload;
        public bool IsDeltaServe { get; set; } = Constants.DefaultIsDeltaServe;
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; } = null;
        public Guid? ModifiedByEmployerId { get; set; } = null;
        #endregion
    }
}
