/*
 * Abstract base for insurance records, holding the scalar columns of the insurance entity, with
 * related records kept as nullable Guid ids. Compared with the equipment hire base, it adds
 * company, policyholder and policy provider ids. It has no scheduling, time, location, route or
 * booking fields. The consent, routing, correlation, state, approval, version, sync and audit
 * fields follow the same layout.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public abstract class InsuranceCommonBase: MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IInsurance, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Propriétés

        /// <summary>
        /// The getter always returns 19623 and the setter ignores assignment, so every insurance
        /// record reports the same key.
        /// </summary>
        public override int ConsentKey { get => 19623; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Identity-generated, so the database is expected to assign the insurance number on
        /// insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InsuranceNo { get; set; }
        /// <summary>
        /// Attendee limits are non-nullable ints and read as 0 until set.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? CompanyId { get; set; }
        /// <summary>
        /// Each party comes as a pair: a consent id, which InsuranceCommon binds to an IConsent
        /// navigation, and a party id with no navigation.
        /// </summary>
        public Guid? PolicyholderConsentId { get; set; }
        public Guid? PolicyholderId { get; set; }
        public Guid? PolicyProviderConsentId { get; set; }
        public Guid? PolicyProviderId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so any non-null value must be valid JSON or the write fails
        /// at the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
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
        /// CurrentState is a plain int kept beside the CurrentStatusId and CurrentCommStatusId
        /// references; nothing here ties them together.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are identity columns filled by the database rather than by the saving
        /// code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Propriétés
    }
}
