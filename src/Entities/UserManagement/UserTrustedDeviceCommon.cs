/*
 * Describes a user's trusted-device record in four shapes over one abstract base. The base holds
 * device details, consent and privacy-policy ids, a start and an optional end time, message
 * routing fields, approval and synchronisation fields, and the owning UserId. The entity binds the
 * nullable ids to navigation properties through ForeignKey attributes, and the full DTO mirrors
 * those with short DTOs of the same names. The short DTO and the model carry the base alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class UserTrustedDeviceCommonBase : MainSubCategoryBaseEntity, IUserTrustedDevice
{
    /// <summary>
    /// Returns the same fixed value on every read and ignores assignments, so copying a record into
    /// this type cannot change it.
    /// </summary>
    public override int ConsentKey { get => 10761; set { } }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public string? MacAddress { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation property in the entity, unlike
    /// their consent counterparts, so this class maps no relation for them.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// StartDateTime is non-nullable, so every record carries a start, which is DateTime.MinValue
    /// if it is never set; EndDateTime may stay null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON for the write to succeed.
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
    // IApprobationBase
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Nullable yet initialised to false, so a new record reads as not approved unless null is
    /// assigned explicitly.
    /// </summary>
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Version above and SyncId are both generated on insert. When they are left at 0, their values
    /// come from the database and EF Core copies them back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    /// <summary>
    /// UserId is non-nullable and has no navigation in either the entity or the full DTO, unlike
    /// the nullable ids, so the owning user is referenced by id alone.
    /// </summary>
    public Guid UserId { get; set; }
}

/// <summary>
/// Each ForeignKey string must match the name of the id property it pairs with, so renaming an id
/// in the base without changing its attribute breaks that relation's mapping.
/// </summary>
public class UserTrustedDeviceCommon : UserTrustedDeviceCommonBase, IMainSubCategoryBaseEntity
{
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
/// Each short DTO takes the name of the entity navigation it replaces, which keeps the two shapes
/// aligned member for member.
/// </summary>
public class UserTrustedDeviceCommonDto : UserTrustedDeviceCommonBase
{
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

/// <summary>
/// Carries only the base columns and ids, with no related records; the model below has the same
/// members.
/// </summary>
public class UserTrustedDeviceCommonShortDto : UserTrustedDeviceCommonBase
{
}

public class UserTrustedDeviceCommonModel : UserTrustedDeviceCommonBase
{
}
