/*
 * Defines the activity-variable record in layers. An abstract base holds the stored columns:
 * nullable Guid keys to related records, message routing fields, correlation and tracking ids,
 * approval and audit ids, sync flags and a jsonb payload. An entity class attaches an
 * interface-typed navigation to each of these keys through ForeignKey attributes, and a DTO
 * exposes the same navigation names as short DTOs. A short DTO and a model add nothing to the
 * base, so all four derived classes share one scalar shape.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    #region ActivityVariableCommon
    public abstract class ActivityVariableCommonBase : MainSubCategoryBaseEntity, IActivityVariable
    {
        /// <summary>
        /// The getter always returns 29213 and the setter discards what it is given, so assigning
        /// or mapping a different ConsentKey has no effect on this type.
        /// </summary>
        public override int ConsentKey { get => 29213; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? ParentActivityId { get; set; }

        /// <summary>
        /// Only ConditionConsentId has a navigation in ActivityVariableCommon; ConditionId, like
        /// ProposerId, TransactionId and ObjectId below, stays a bare key with nothing attached to
        /// it.
        /// </summary>
        public Guid? ConditionConsentId { get; set; }

        public Guid? ConditionId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool SendStatusToSM { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is mapped to a PostgreSQL jsonb column, so the database rejects a string that is
        /// not valid JSON, and a null value is stored as SQL null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        ///<summary>
        ///ROUTE
        ///</summary>
        public string? ExchangeName { get; set; }
        /// <summary>
        /// The routing fields are plain nullable values, and nothing in these classes checks that
        /// RoutingKey, Headers or ReplyToQueue are set together with ExchangeName.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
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
        /// This is a plain int with no related key or navigation, unlike the Guid status fields
        /// beside it, and it is 0 when never assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        /// <summary>
        /// These nullable flags have three states, so code reading IsRequisite or IsApproved must
        /// treat null separately from false.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as identity columns, so the database supplies them on
        /// insert when they are left at 0, and EF Core reads them back into the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation names its key through ForeignKey, pairing it with the matching Guid? column
    /// from the base. SubCategoryId is referred to by name only, because no property of that name
    /// is declared in ActivityVariableCommonBase.
    /// </summary>
    public class ActivityVariableCommon : ActivityVariableCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// ParentActivity and Activity below both point to activities, but through separate keys
        /// (ParentActivityId and ActivityId), so they can reference different rows.
        /// </summary>
        [ForeignKey("ParentActivityId")]
        public IActivity? ParentActivity { get; set; }

        [ForeignKey("ConditionConsentId")]
        public IConsent? ConditionConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// This uses the same navigation names as ActivityVariableCommon but short DTO types in place
    /// of interfaces, so one instance holds the base columns plus one summary object per relation.
    /// </summary>
    public class ActivityVariableCommonDto : ActivityVariableCommonBase
    {

        //Navigation Properties
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        /// <summary>
        /// ActivityCommonShortDto adds no members to its base, so the parent activity arrives
        /// without nested relations.
        /// </summary>
        public ActivityCommonShortDto ParentActivity { get; set; }

        public ConsentCommonShortDto ConditionConsent { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }


    }

    /// <summary>
    /// This adds no members and carries only the base columns, with no navigation objects.
    /// </summary>
    public class ActivityVariableCommonShortDto : ActivityVariableCommonBase
    {


    }

    public class ActivityVariableCommonModel : ActivityVariableCommonBase
    {


    }
    #endregion
}
