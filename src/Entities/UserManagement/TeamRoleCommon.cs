/*
 * Defines the stored shape of a team role record, which ties a user and a role to a team context,
 * together with its transfer forms. An abstract base holds all scalar columns, including the
 * nullable UserId and RoleId keys, so the entity, full DTO, short DTO and model share the same
 * fields. The entity links each nullable Guid key to an interface-typed navigation through
 * ForeignKey attributes, and the full DTO mirrors those navigations as short DTOs with the same
 * names. Unlike the team member classes, it has no attendee counts, and UserId is nullable and has
 * a navigation.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class TeamRoleCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, ITeamRole,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation,
    Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    /// <summary>
    /// The getter always returns one constant and the setter ignores its value, so assignments from
    /// mapping or deserialization never change ConsentKey for a team role.
    /// </summary>
    public override int ConsentKey
    {
        get => 10778;
        set { }
    }
    
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? EmployerId { get; set; }
    public Guid? EmployeeId { get; set; }
    /// <summary>
    /// Both keys are nullable, so a team role can be saved without a user or a role; the entity
    /// below links each key to its navigation.
    /// </summary>
    public Guid? UserId { get; set; }
    public Guid? RoleId { get; set; }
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
    /// StartDateTime cannot be null and defaults to DateTime.MinValue when never set, whereas null
    /// EndDateTime, TimeDuration or Delay means no value.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string HLCTimeZone { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Stored as PostgreSQL jsonb, so any non-null value must be valid JSON or the database rejects
    /// the save.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Routing and message values are kept as plain columns; Headers is a single string, so
    /// whatever structure it holds is handled by the code that writes and reads it.
    /// </summary>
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
    /// <summary>
    /// CurrentState is an int without a navigation, separate from the two status keys that the
    /// entity links to status and comm-status records.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the two approver keys are set independently; this type does not
    /// keep them consistent, so the code that approves a role fills them together.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// EF Core expects the database to generate Version and SyncId on insert; a value left at 0 is
    /// not sent, and the generated value is read back once the save completes.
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
    /// Creation and last change are each recorded as an optional employee key plus an optional
    /// employer key, so any combination may be present.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Database entity: adds IMainSubCategoryBaseEntity to the interfaces inherited from the base and
/// declares one navigation per foreign key.
/// </summary>
public class TeamRoleCommon : TeamRoleCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    /// <summary>
    /// Attributes refer to key properties through nameof, so a renamed key in the base updates the
    /// attribute at compile time rather than leaving a stale string.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey(nameof(EmployerId))]
    public IEmployer Employer { get; set; }
    [ForeignKey(nameof(EmployeeId))]
    public IEmployee Employee { get; set; }
    /// <summary>
    /// User and Role are the two navigations this entity has that TeamMemberCommon lacks; both stay
    /// null when their keys are null.
    /// </summary>
    [ForeignKey(nameof(UserId))]
    public IUser User { get; set; }
    [ForeignKey(nameof(RoleId))]
    public IRole Role { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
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
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
    
}

/// <summary>
/// Full transfer form: each related record is a short DTO named exactly like the entity's
/// navigation, 22 in all, so name-based mapping pairs them directly.
/// </summary>
public class TeamRoleCommonDto : TeamRoleCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public EmployerCommonShortDto Employer { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
    public UserCommonShortDto User { get; set; }
    public RoleCommonShortDto Role { get; set; }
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
/// Only the base's scalar columns, with no nested related records.
/// </summary>
public class TeamRoleCommonShortDto : TeamRoleCommonBase
{
}

/// <summary>
/// Same fields as the short DTO, nothing added to the base.
/// </summary>
public class TeamRoleCommonModel : TeamRoleCommonBase
{
}
