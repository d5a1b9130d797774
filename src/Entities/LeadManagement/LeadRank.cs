/*
 * Defines the lead-rank record and its shapes. The abstract LeadRankCommonBase holds the scalar
 * columns: a score range, display fields, three consent paths, message-routing fields, correlation
 * and tracking ids, state and status keys, approval data, version and sync values, and
 * employee/employer audit keys. LeadRankCommon turns many of those id columns into navigation
 * properties through ForeignKey attributes that name them by nameof. LeadRankCommonDto mirrors
 * those navigations with short DTO types. LeadRankCommonShortDto and LeadRankCommonModel carry
 * only the base columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Declares only scalar values. Related records are reached through the derived classes, which
    /// attach navigations to the ids declared here.
    /// </summary>
    public abstract class LeadRankCommonBase : MainSubCategoryBaseEntity, ILeadRank, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
    {
        #region Override Properties

        /// <summary>
        /// The getter always returns 10007, and the empty setter discards any value assigned, so a
        /// mapper or deserializer that writes ConsentKey leaves it unchanged.
        /// LeadTemplateCommonBase returns 10000 by the same pattern.
        /// </summary>
        public override int ConsentKey { get { return 10007; } set { } }

        #endregion

        #region Properties

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// MaxScorePoints and MinScorePoints are plain decimals with no check in this class; any
        /// ordering between them is left to the code that sets them.
        /// </summary>
        public decimal MaxScorePoints { get; set; }

        public decimal MinScorePoints { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON or the database
        /// rejects the write; a null string is stored as null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// ExchangeName, RoutingKey, Headers, MessageType, Priority, ReplyToQueue, IsPersisted and
        /// ExpirationTime are routing settings stored as plain columns; Headers is a single string,
        /// not a dictionary.
        /// </summary>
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

        /// <summary>
        /// ParentCorrelationId and CorrelationId are separate nullable ids, so a rank can record
        /// both its own correlation and the one it was derived from.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// A non-nullable int, so a new record that never sets it holds 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Certification is a non-nullable enum and defaults to the enum's zero value when not
        /// assigned.
        /// </summary>
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so code should read
        /// them back after saving rather than assign them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable, so if it is never assigned it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }

    /// <summary>
    /// SubCategoryId is not declared in LeadRankCommonBase, so its ForeignKey target must come from
    /// a base type. There are no CreatedByUser or ModifiedByUser navigations here because the base
    /// declares no user ids and does not implement IUserBase.
    /// </summary>
    public class LeadRankCommon : LeadRankCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation Properties

        /// <summary>
        /// Two ISubCategory links, each keyed by its own id, so type and subcategory may point at
        /// different records.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share IConsent and are told apart only by the key each
        /// ForeignKey names.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate links, while the numeric CurrentState
        /// on the base has no navigation.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit navigations cover employees and employers only, matching the audit keys declared
        /// on the base.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion

    }

    /// <summary>
    /// Uses the same navigation names as LeadRankCommon, each typed as a short DTO, and likewise
    /// has no user-audit members.
    /// </summary>
    public class LeadRankCommonDto : LeadRankCommonBase
    {
        #region Navigation Properties

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// All three consent members take ConsentCommonShortDto, as on the entity.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval and audit members mirror the entity's employee and employer links one for one.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion

    }

    /// <summary>
    /// Has no members of its own, so it carries only the base columns and no related records.
    /// </summary>
    public class LeadRankCommonShortDto : LeadRankCommonBase
    {

    }

    /// <summary>
    /// Same shape as LeadRankCommonShortDto: only the inherited columns.
    /// </summary>
    public class LeadRankCommonModel : LeadRankCommonBase
    {

    }
}
