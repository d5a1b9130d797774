/*
 * Defines the employer record as an abstract base of scalar columns plus four concrete shapes: the
 * EF Core entity, a full DTO, a short DTO and a model. The base builds on
 * MainSubCategoryBaseEntity. It adds an employer consent key, a database-generated employer
 * number, verification and approval flags, consent and correlation keys, message-routing values,
 * and audit ids for user, employee and employer actors. The entity binds those keys to navigations
 * with ForeignKey attributes. The full DTO mirrors every one of those navigations as a short DTO
 * of the related record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// The base implements IEmployer itself. That is why the employer-typed links on EmployerCommon
/// (ApprovedByEmployer, CreatedByEmployer, ModifiedByEmployer) can refer to records of this same
/// type.
/// </summary>
public abstract class EmployerCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEmployer
{
    /// <summary>
    /// Bound to the EmployerConsent navigation on the entity, and distinct from the proposer,
    /// transaction and object consent keys below.
    /// </summary>
    public Guid? EmployerConsentId { get; set; }
    /// <summary>
    /// Returns the Employer member of ConsentList cast to int and ignores any assignment.
    /// Renumbering that enum member changes what every employer instance reports.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentList.Employer; set { } } //Employer Consent
    /// <summary>
    /// Spelled with a lower-case c. It is a separate column from the SubCategoryId key that the
    /// entity's SubCategory navigation joins on, although both point to ISubCategory records.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// The database assigns this number on insert, separately from the record's key. On a new
    /// instance it is 0 until SaveChanges reads the generated value back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int EmployerNo { get; set; }
    /// <summary>
    /// Null is a third state, distinct from false.
    /// </summary>
    public bool? IsEmployerVerified { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; } //This could be the same as TrackingNumber
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Applies to ExtendedData across the blank line and stores it as jsonb, so the string must be
    /// valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    
    public string? ExtendedData { get; set; }
    
    /// <summary>
    /// This and the other four non-? strings are required columns under EF Core's nullable
    /// convention.
    /// </summary>
    public string ExchangeName { get; set; }
    
    public string RoutingKey { get; set; }
    
    public string Headers { get; set; }
    
    public string MessageType { get; set; }
    
    public int? Priority { get; set; }
    
    public string ReplyToQueue { get; set; }
    
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]public DateTime? ExpirationTime { get; set; }
    
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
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
    /// Both Version and SyncId are filled in by the database on insert and read back after
    /// SaveChanges.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    /// <summary>
    /// An employer's creator or modifier can be a user, an employee or an employer. Six nullable
    /// ids cover the three kinds for both actions, and nothing forces just one per action.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
}

/// <summary>
/// Implements IMainSubCategoryBaseEntity, while its base implements IMainSubCategoryBaseEntityBase.
/// Navigations keyed by string literals, such as "SubCategoryId" or "CreatedByUserId", do not
/// follow a renamed property the way the nameof ones do.
/// </summary>
public class EmployerCommon : EmployerCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(EmployerConsentId))] public IConsent? EmployerConsent { get; set; }
    
    
    [ForeignKey(nameof(SubcategoryTypeId))] public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// Joins on SubCategoryId, a name that EmployerCommonBase does not declare itself.
    /// </summary>
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    
    [ForeignKey(nameof(ProposerConsentId))] public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))] public IConsent? TransactionConsent { get; set; }
    
    [ForeignKey(nameof(ObjectConsentId))] public IConsent? ObjectConsent { get; set; }
    
    [ForeignKey(nameof(ActionId))] public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))] public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))] public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))] public IContract? Contract { get; set; }
    
    [ForeignKey(nameof(CurrentStatusId))] 
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))] 
    public ICommStatus? CurrentCommStatus { get; set; }
    
    [ForeignKey(nameof(ApprovedByEmployeeId))] public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// ApprovedByEmployeeId and ApprovedByEmployerId are independent, so both approvers can be set
    /// at once.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))] public IEmployer? ApprovedByEmployer { get; set; }
    
    
    
    /// <summary>
    /// The user-typed audit links appear here to match the CreatedByUserId and ModifiedByUserId
    /// columns in this base.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    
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
/// Keeps every base column unchanged and replaces each navigation with a short DTO of the related
/// record.
/// </summary>
public class EmployerCommonDto : EmployerCommonBase
{
    public ConsentCommonShortDto? EmployerConsent { get; set; }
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
    
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing, so it carries only the base columns. The employer-typed properties of both full
/// DTOs use this type.
/// </summary>
public class EmployerCommonShortDto : EmployerCommonBase
{
    
}

/// <summary>
/// Same content as the base; only the type name sets it apart from the short DTO.
/// </summary>
public class EmployerCommonModel : EmployerCommonBase
{
    
}
