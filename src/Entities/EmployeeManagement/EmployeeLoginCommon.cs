/*
 * Defines the employee login record in four shapes that share one abstract base of scalar columns:
 * the EF Core entity, a full DTO, a short DTO and a model. The base holds the password, biometric
 * byte arrays, lockout and stamp fields, consent and correlation keys, message-routing values,
 * approval data and audit ids. The entity binds those keys to navigation properties through
 * ForeignKey attributes. The full DTO replaces every navigation except SubCategory with a short
 * DTO of the related record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// Holds only data so the entity and the three transfer shapes can share it; ConsentKey is the one
/// member here with behaviour.
/// </summary>
public abstract class EmployeeLoginCommonBase : UserLoginCommonBase, IEmployeeLogin
{
    /// <summary>
    /// The getter always returns 10707 and the setter discards its value, so assigning ConsentKey =
    /// 5 and reading it back still gives 10707; none of the four classes below overrides it, so all
    /// of them report this key.
    /// </summary>
    public override int ConsentKey { get => 10707; set { } } //Employee Login Consent
    
    public Guid? EmployeeLoginTypeId { get; set; }
    /// <summary>
    /// Password and the four biometric arrays are declared without ?, so with nullable reference
    /// types on, EF Core's convention maps them as required columns.
    /// </summary>
    public string Password { get; set; }
    public byte[] FacialRecognition { get; set; }
    public byte[] AudioPasscode { get; set; }
    public byte[] Thumbprint { get; set; }
    public byte[] FingerprintOne { get; set; }
    public byte[] FingerprintTwo { get; set; }
    /// <summary>
    /// Null is a separate state from false, so callers should test for true rather than rely on a
    /// default.
    /// </summary>
    public bool? IsFingerprintVerified { get; set; }
    public string? ConcurrencyStamp { get; set; }
    /// <summary>
    /// A plain counter that this type never changes; whatever updates it owns both the increment
    /// and the reset.
    /// </summary>
    public int AccessFailedCount { get; set; }
    public string? ResetCode { get; set; }
    /// <summary>
    /// Tagged with the custom data type name timestamptz, PostgreSQL's time-zone-aware timestamp; a
    /// null value stores no lockout end at all.
    /// </summary>
    [DataType("timestamptz")]public DateTime? LockoutEnd { get; set; }
    public bool? IsLockoutEnabled { get; set; }
    public bool? IsTwofactorEnabled { get; set; }
    public string? LoginEmail { get; set; }
    public string? SecurityStamp { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Until it is set, the enum holds its zero-valued member, and so does Certification further
    /// down.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; } //This could be the same as TrackingNumber
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// This Column attribute applies to ExtendedData below; the blank line does not detach it. The
    /// value is stored as a PostgreSQL jsonb column, so the string must hold valid JSON or the
    /// database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    
    public string? ExtendedData { get; set; }
    
    /// <summary>
    /// ExchangeName through ExpirationTime are message-routing values kept on the row. The five
    /// strings without ? follow the same required-column convention as Password.
    /// </summary>
    public string ExchangeName { get; set; }
    
    public string RoutingKey { get; set; }
    
    /// <summary>
    /// A single string rather than a map, so any set of headers has to be serialized into it by the
    /// caller.
    /// </summary>
    public string Headers { get; set; }
    
    public string MessageType { get; set; }
    
    public int? Priority { get; set; }
    
    public string ReplyToQueue { get; set; }
    
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]public DateTime? ExpirationTime { get; set; }
    
    public int? AccountingKey { get; set; }
    /// <summary>
    /// ParentCorrelationId, CorrelationId and TrackingNumber get no navigation on the entity. From
    /// ActionId onward, each id is bound to one.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// A bare int that defaults to 0. It is separate from CurrentStatusId, which is linked to a
    /// status record.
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
    /// Version and SyncId are both marked as generated by the database on insert, so EF Core reads
    /// their values back after SaveChanges.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable and without the timestamptz tag, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    /// <summary>
    /// The creator and modifier may each be recorded as an employee or an employer. Nothing here
    /// requires exactly one id of each pair to be set.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
}

/// <summary>
/// Navigations bound with nameof follow a renamed key automatically. Those bound with string
/// literals, such as "UserId" or "CreatedByEmployeeId", must be edited by hand.
/// </summary>
public class EmployeeLoginCommon : EmployeeLoginCommonBase, IEntityProcessing
{
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
    
    
    /// <summary>
    /// EmployeeLoginType and SubCategory both target ISubCategory, so the entity holds two separate
    /// links to the same kind of record, told apart only by their key columns.
    /// </summary>
    [ForeignKey(nameof(EmployeeLoginTypeId))] public ISubCategory? EmployeeLoginType { get; set; }
    
    [ForeignKey("UserId")]
    public IUser? User { get; set; }
    
    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }
    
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
    
    /// <summary>
    /// ApprovedByEmployee, CreatedByEmployee and ModifiedByEmployee each use their own key, so
    /// three different employees can be linked at once.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))] public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))] public IEmployer? ApprovedByEmployer { get; set; }
    
    
    
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

public class EmployeeLoginCommonDto : EmployeeLoginCommonBase
{
    public SubCategoryCommonShortDto? EmployeeLoginType { get; set; }
    public UserCommonShortDto? User { get; set; }
    public EmployeeCommonShortDto? Employee { get; set; }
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
/// Adds nothing to the base, so it carries the scalar columns only, with no related records
/// attached.
/// </summary>
public class EmployeeLoginCommonShortDto : EmployeeLoginCommonBase
{
    
}

/// <summary>
/// Identical in content to the base and to the short DTO; only the type name differs.
/// </summary>
public class EmployeeLoginCommonModel : EmployeeLoginCommonBase
{
    
}
