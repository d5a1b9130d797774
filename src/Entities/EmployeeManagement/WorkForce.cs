/*
 * Defines the stored shape of a work-force entry and three other views over it.
 * WorkForceCommonBase holds the scalar columns: foreign-key ids, skill ordering, consent and
 * messaging metadata, workflow state, approval fields and audit fields. WorkForceCommon adds
 * navigation properties, and its ForeignKey attributes bind them to those id columns.
 * WorkForceCommonDto carries short summary objects under the same property names. The short DTO
 * and the model add nothing, so all four types share the base's columns and defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public abstract class WorkForceCommonBase : MainSubCategoryBaseEntity, IWorkForce
{
    /// <summary>
    /// Returns a fixed value for every instance. The setter is empty, so any assignment, including
    /// one from a mapper or deserializer, is discarded.
    /// </summary>
    public override int ConsentKey  { get => 30123; set { } }

    /// <summary>
    /// Most nullable Guids here are foreign-key columns that WorkForceCommon pairs with a
    /// navigation property named without the Id suffix. ProposerId, TransactionId and ObjectId have
    /// no navigation property there.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? SkillBridgeId { get; set; }
    public int SkillSequence { get; set; }
    /// <summary>
    /// The nullable flags default to false, so null appears only when it is assigned explicitly.
    /// </summary>
    public bool? IsFieldForce { get; set; } = false;
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.Hexagon;
    public int TrustRating { get; set; }
    public int YearsOfExperience { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Mapped to a jsonb column, so the string must be valid JSON when it is saved, or the database
    /// rejects it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Message routing metadata kept on the row. Nothing in this type reads or validates it.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey  { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; } = 0;
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey  {get; set; }
    public Guid? ParentCorrelationId  {get; set; }
    public Guid? CorrelationId  {get; set; }
    public Guid? TrackingNumber  {get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Stored as an int cast from StateCode, so new records begin in the Initial state.
    /// </summary>
    public int CurrentState { get; set; } = (int)StateCode.Initial;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; } = Certification.None;
    public bool? IsRequisite { get; set; } = false;
    /// <summary>
    /// Approval is spread over IsApproved, ApprovedOn and two approver ids. Nothing here keeps them
    /// consistent or limits the approver to one employee or one employer, so callers must set them
    /// together.
    /// </summary>
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }    
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Marked as generated by the database on insert, so the database, not the code, is expected to
    /// supply Version and SyncId.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Evaluated when the object is constructed, so it records the UTC time the instance was
    /// created, not the time it is saved.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.Now.ToUniversalTime();
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// The stored entity shape. Each ForeignKey attribute names, as a string, the base-class id column
/// behind the navigation beneath it, so renaming an id also means changing that string.
/// </summary>
public class WorkForceCommon : WorkForceCommonBase
{
    [ForeignKey("SubcategoryTypeId")] //SubCategory Type
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")] //SubCategory Specialization
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("SkillBridgeId")]
    public ILinkingKey? SkillBridge { get; set; }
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
/// The read shape. It swaps each navigation for a short summary DTO under the same name, and all of
/// these are nullable and default to null.
/// </summary>
public class WorkForceCommonDto : WorkForceCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public LinkingKeyCommonShortDto? SkillBridge { get; set; }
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

/// <summary>
/// Adds no members beyond the base.
/// </summary>
public class WorkForceCommonShortDto : WorkForceCommonBase
{
}

public class WorkForceCommonModel : WorkForceCommonBase
{
}
