/*
 * Describes a designation record at several levels of detail, all built on one abstract base of
 * plain scalar fields. DesignationCommonBase holds the keys and the messaging, correlation,
 * approval, versioning and audit columns. DesignationCommon adds navigation properties bound to
 * those keys through ForeignKey attributes, and DesignationCommonDto repeats the same navigation
 * names with short DTO types instead of entity interfaces. The short DTO and the model carry only
 * the base fields, so adding a column to the base changes every derived shape at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{


    #region DesignationBase
    /// <summary>
    /// Shared scalar shape for every designation variant. It holds IDs only, never related objects,
    /// so each derived type decides whether those IDs resolve to entities, to short DTOs or to
    /// nothing.
    /// </summary>
    public abstract class DesignationCommonBase : MainSubCategoryBaseEntity, IDesignation
    {
        /// <summary>
        /// The getter always returns the same constant and the setter discards its value, so an
        /// assignment from a mapper, a deserializer or a caller leaves ConsentKey unchanged on
        /// every instance.
        /// </summary>
        public override int ConsentKey { get => 30116; set { } }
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
        /// <summary>
        /// Mapped to the jsonb column type, which the database parses as JSON, so a non-null value
        /// has to be valid JSON text.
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
        /// <summary>
        /// Tagged with the custom data type name timestamptz, the same tag ApprovedOn uses.
        /// </summary>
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
        /// Unlike the nullable status keys beside it, CurrentState is a plain int, so a new record
        /// starts at 0 unless it is set.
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
        /// Marked as database-generated identity, so the database supplies Version when a row is
        /// inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId is likewise assigned by the database on insert.
        /// </summary>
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

    #endregion

    #region DesignationCommon
    /// <summary>
    /// Entity form of the designation. Each interface-typed navigation is tied by its ForeignKey
    /// attribute to a key named in a string, such as PrivacyPolicy to PrivacyPolicyId. Renaming a
    /// key property therefore also means changing the matching attribute string, which the compiler
    /// does not check.
    /// </summary>
    public class DesignationCommon : DesignationCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory through different keys, so
        /// one designation can reference two separate sub-category rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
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
        /// <summary>
        /// Approval, creation and modification each have an employee reference and an employer
        /// reference side by side, and each reference has its own nullable key.
        /// </summary>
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
    #endregion

    #region DesignationCommonDto

    /// <summary>
    /// Swaps each of the eighteen navigations of DesignationCommon for a short DTO under the
    /// identical property name, so a name-based copy between the two lines up one to one. The base
    /// keys stay present alongside the nested objects.
    /// </summary>
    public class DesignationCommonDto : DesignationCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    #endregion

    #region DesignationCommonShortDto

    /// <summary>
    /// Adds nothing to the base, so it carries the keys without any nested related objects.
    /// </summary>
    public class DesignationCommonShortDto : DesignationCommonBase
    {
    }

    #endregion

    #region DesignationCommonModel

    /// <summary>
    /// Also adds nothing to the base and shares every scalar field with the short DTO.
    /// </summary>
    public class DesignationCommonModel : DesignationCommonBase
    {
    }
    #endregion




    #region DesignationShortDto

    /// <summary>
    /// Neither derives from DesignationCommonBase nor declares members, so it carries no
    /// designation data.
    /// </summary>
    public class DesignationShortDto
    {

    }
    #endregion




}
