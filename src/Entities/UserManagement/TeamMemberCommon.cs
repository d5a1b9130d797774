/*
 * Defines the stored shape of a team member record and the classes that carry it between layers.
 * An abstract base holds every scalar column, so the entity, the full DTO, the short DTO and the
 * model all share identical fields that can be copied by name. The entity adds interface-typed
 * navigations, each tied to a nullable Guid key through a ForeignKey attribute. The full DTO
 * replaces those navigations with short DTOs of the same names, while the short DTO and the model
 * add nothing to the base.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class TeamMemberCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, ITeamMember,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation,
    Zennovik.Core.Domain.Interfaces.ITrack, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    /// <summary>
    /// The getter always returns the same constant and the setter discards its value, so every team
    /// member reports one fixed ConsentKey whatever a mapper, deserializer or caller assigns.
    /// </summary>
    public override int ConsentKey
    {
        get => 10777;
        set { }
    }
    
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? EmployerId { get; set; }
    public Guid? EmployeeId { get; set; }
    /// <summary>
    /// Plain ints with no range check here; both default to 0 and nothing in this type keeps
    /// MinAttendees at or below MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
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
    /// StartDateTime is non-nullable, so an instance whose start was never set carries
    /// DateTime.MinValue, while a null EndDateTime or TimeDuration means the value is absent.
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
    /// Mapped to a PostgreSQL jsonb column, so a non-null string must hold valid JSON when saved or
    /// the database rejects the write.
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
    /// <summary>
    /// CurrentState is a bare int with no navigation, kept apart from the CurrentStatusId and
    /// CurrentCommStatusId keys that the entity links to status records.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Approval fields are independent settable values; nothing here ties IsApproved to ApprovedOn
    /// or to either approver key, so code that approves a record sets them together.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// EF Core treats Version and SyncId as generated by the database on insert; a value left at 0
    /// is not sent, and the generated value is read back after saving.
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
    /// Creator and modifier are each recorded as an employee key and an employer key, both
    /// nullable, so either, both or neither may be filled.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    /// <summary>
    /// A non-nullable Guid with no navigation in the entity, unlike the nullable UserId that
    /// TeamRoleCommon links to a user.
    /// </summary>
    public Guid UserId { get; set; }
}

/// <summary>
/// Database entity: re-lists the base's interfaces, adds IMainSubCategoryBaseEntity, which the base
/// does not declare, and adds the navigations below.
/// </summary>
public class TeamMemberCommon : TeamMemberCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    /// <summary>
    /// Each ForeignKey names its key through nameof, so renaming a key property in the base updates
    /// the attribute at compile time instead of leaving a stale string.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId comes from the MainSubCategoryBaseEntity chain; this navigation is separate
    /// from SubcategoryType even though both are typed as ISubCategory.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey(nameof(EmployerId))]
    public IEmployer Employer { get; set; }
    [ForeignKey(nameof(EmployeeId))]
    public IEmployee Employee { get; set; }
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
/// Full transfer form: each related record is a short DTO whose property name matches the entity's
/// navigation one for one, so a name-based mapper can pair them.
/// </summary>
public class TeamMemberCommonDto : TeamMemberCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public EmployerCommonShortDto Employer { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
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
/// Carries only the base's scalar columns, with no nested related records.
/// </summary>
public class TeamMemberCommonShortDto : TeamMemberCommonBase
{
}

/// <summary>
/// Same shape as the short DTO: the base's scalar columns and nothing else.
/// </summary>
public class TeamMemberCommonModel : TeamMemberCommonBase
{
}
