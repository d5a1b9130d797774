/*
 * Models one segment of a team's play in a game as a PostgreSQL-backed entity, in an abstract base
 * plus four concrete shapes. The base carries the scalar columns: game and team ids, segment
 * counters, point geometry, timing, consent and approval links, message-routing settings and audit
 * ids. TeamGameSegmentCommon ties those ids to interface-typed navigation properties through
 * ForeignKey attributes. TeamGameSegmentCommonDto exposes the same relations under the same names
 * as short DTOs, and the short DTO and model add nothing to the base.
 */
using MongoDB.Bson;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;


namespace Zennovik.Core.Domain.Entities.SportsManagement;

public abstract class TeamGameSegmentCommonBase : MainSubCategoryBaseEntity, ITeamGameSegment, IMassTransitRoute
{
    /// <summary>
    /// The getter returns a fixed 20221 and the setter discards its value, so assigning ConsentKey,
    /// for example from a deserializer or mapper, never changes what is read back.
    /// </summary>
    public override int ConsentKey { get => 20221; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Generated by the database when the row is added, so a value set before insert is not what
    /// the row keeps; read it back after saving. The same holds for Version and SyncId.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int TeamGameSegmentNo { get; set; }
    public Guid? GameId { get; set; }
    public Guid? TeamId { get; set; }
    /// <summary>
    /// These counters are plain ints defaulting to 0, and nothing here ties them together, so a
    /// bound such as SegmentPlayed not exceeding TotalSegments must be kept by whoever writes them.
    /// </summary>
    public int TotalSegments { get; set; }
    public int SegmentPlayed { get; set; }
    public int CurrentSegmentNo { get; set; }
    public int OngoingSegmentTracking { get; set; }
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
    /// Held as a string but stored in a jsonb column, so the text must be valid JSON or PostgreSQL
    /// rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// These are PostgreSQL point values. Distance below is an lseg, a segment between two points
    /// rather than a numeric length, so a scalar distance has to be computed from its endpoints.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")]
    public new DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public new DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public new TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Message-routing settings are stored on each row beside the entity data, so a saved segment
    /// carries its own exchange, routing key, headers, priority, reply queue and expiry.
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
    /// CurrentState is a plain int defaulting to 0, kept apart from the CurrentStatusId and
    /// CurrentCommStatusId references that point at status records.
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
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Creator and modifier are each recorded by three independent nullable ids, one per actor
    /// kind: user, employee and employer.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

}
/// <summary>
/// Each navigation is typed as an interface and bound to its id property by the name string in
/// ForeignKey, so renaming an id means updating the matching attribute string too.
/// </summary>
public class TeamGameSegmentCommon : TeamGameSegmentCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("GameId")]
    public IGame? Game { get; set; }
    [ForeignKey("TeamId")]
    public IGameTeam? Team { get; set; }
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
/// The property names match TeamGameSegmentCommon's navigations, but each relation is a nullable
/// short DTO, so one that was not loaded arrives as null.
/// </summary>
public class TeamGameSegmentCommonDto : TeamGameSegmentCommonBase
{

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }


    public GameCommonShortDto? Game { get; set; }
    public GameTeamCommonShortDto? Team { get; set; }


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
/// These concrete types have no members of their own; they let the abstract base's fields be
/// instantiated without any related records.
/// </summary>
public class TeamGameSegmentCommonShortDto : TeamGameSegmentCommonBase
{
}

public class TeamGameSegmentCommonModel : TeamGameSegmentCommonBase
{
}
