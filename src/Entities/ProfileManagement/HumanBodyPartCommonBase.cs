/*
 * Column set shared by every shape of a human body part record: the entity, its DTO, its short DTO
 * and its model all inherit these properties. On top of MainSubCategoryBaseEntity it adds a fixed
 * consent key, display fields, consent and privacy keys, message routing data, correlation and
 * state keys, approval flags, sync counters and audit keys. Related records appear here only as
 * nullable Guids. The navigations that resolve them are declared in the derived classes.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    public abstract class HumanBodyPartCommonBase : MainSubCategoryBaseEntity, IHumanBodyPart
    {
        /// <summary>
        /// The getter always returns 30403 and the setter discards any value, so every instance
        /// reports the same key whatever is assigned during mapping or deserialisation.
        /// UserBodyDimensionCommonBase does the same with 30402.
        /// </summary>
        public override int ConsentKey { get => 30403; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region ITransitionRoute
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so any non-null value must be valid JSON or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion

        #region ICorrelation
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region ITransactionStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Not nullable, so a new instance starts at state 0 until it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        #endregion

        #region IApprobationBase
        /// <summary>
        /// These nullable flags keep three states: null means not yet decided, which is distinct
        /// from false.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region IDataSynchronization
        /// <summary>
        /// Version and SyncId are both marked as generated by the database when the row is
        /// inserted.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Unlike ApprovedOn and ExpirationTime, this non-nullable DateTime carries no timestamptz
        /// hint.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

    }
}
