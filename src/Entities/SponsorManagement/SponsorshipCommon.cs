/*
 * Defines the columns of a sponsorship record and the shapes built from them.
 * SponsorshipCommonBase holds the scalar fields: Guid ids, flags, PostgreSQL-typed geometry and
 * jsonb strings, messaging metadata and audit ids. SponsorshipCommon adds navigation properties,
 * and each [ForeignKey] points at one of those ids by name. SponsorshipCommonDto reuses the same
 * navigation names but types them as short DTOs, so the two line up by name when mapped. The short
 * DTO and model types add nothing and carry only the inherited scalars.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SponsorManagement;
public abstract class SponsorshipCommonBase : MainSubCategoryBaseEntity, ISponsorship
{
    /// <summary>
    /// The getter always returns 90601 and the setter throws the value away. Every instance of
    /// every subclass therefore reports the same key, and an assignment from a mapper, a
    /// deserializer or code never changes it.
    /// </summary>
    public override int ConsentKey { get => 90601; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Identity generation means the database assigns this number when the row is inserted, so code
    /// should read it after saving rather than set it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SponsorshipNo { get; set; }
    /// <summary>
    /// Most relations are optional Guid ids. Each null id leaves the matching navigation in
    /// SponsorshipCommon unset.
    /// </summary>
    public Guid? CoordinatorId { get; set; }
    public Guid? SponseeId { get; set; }
    public Guid? NecessityConsentId { get; set; }
    public Guid? NecessityId { get; set; }
    /// <summary>
    /// Flags are nullable bools, so "not given" (null) stays distinct from false.
    /// </summary>
    public bool? IsEssential { get; set; }
    public Guid? CurrencyId { get; set; }
    public bool? IsAmount { get; set; }
    /// <summary>
    /// Neither limit is nullable, so an unset record has both at 0.
    /// </summary>
    public int MaxAttendees { get; set; } //Maximaum amount of Guests or attendees
    public int MinAttendees { get; set; } //Minimum amount of Guests or attendees, which would become mandatory

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    //Generic Geography
    public Guid? BucketDetailConsentId { get; set; }
    public Guid? BucketDetailAccessKeyId { get; set; }
    /// <summary>
    /// These are Npgsql's native PostgreSQL geometric types (polygon, point, line segment), not the
    /// NetTopologySuite geometries.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    /// <summary>
    /// This holds a segment with two endpoints, not a single number, so a distance has to be
    /// derived from its endpoints.
    /// </summary>
    public NpgsqlLSeg? MaxDistance { get; set; }
    //Client created Minute Strings or Standard Forms filled by Client or System according to defined Fields.
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    //Special (Unique) properties for providers and service providers.
    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// The jsonb column type applies in the database only. In code the value is a raw string that
    /// callers serialize and parse themselves, and PostgreSQL rejects text that is not valid JSON
    /// on write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //offers a way to route messages to specific queues based on patterns   
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is a single string, not a key/value collection, so any header structure has to be
    /// encoded into it by the caller.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Only a custom DataType name is attached here. The property itself is a plain nullable
    /// DateTime.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; } //Mainly to trace the message that caused the creation of the current message.
    public Guid? CorrelationId { get; set; } //Generate a new message identifier for each instance of sending a message
    public Guid? TrackingNumber { get; set; } //Tracking number is a unique identifier for the message and does not change across its entire history.        
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; } //Step Function
    public Guid? ActivityId { get; set; } //(A collection of action in a step function...sperate of work effectively)
    public Guid? ContractId { get; set; } //Contractual Services, and Contractual goods supply...or amendment...of the Original Tender or Request, or place Order
    /// <summary>
    /// CurrentState is a non-nullable int, so it defaults to 0. It sits beside the nullable
    /// CurrentStatusId and CurrentCommStatusId references.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    //The last successful synchronization with a backup source database, based on timestamp
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Version and SyncId are both identity columns, so the database fills them in and neither
    /// should be assigned in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These four are non-nullable, so a new instance starts with all flags false and Timestamp at
    /// DateTime's default value.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Creation and modification are each tracked three ways (user, employee, employer), and each
    /// has its own navigation in SponsorshipCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }    
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }    
}

/// <summary>
/// Each navigation is typed by an interface, and its [ForeignKey] string must match an id property
/// name exactly, so renaming an id means updating the string too. ProposerId, TransactionId,
/// ObjectId, NecessityId and BucketDetailAccessKeyId get no navigation here; only their consent ids
/// do.
/// </summary>
public class SponsorshipCommon : SponsorshipCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both resolve to ISubCategory but through different keys, so
    /// one record can point at two subcategories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
    [ForeignKey("CoordinatorId")] public ICoordinator? Coordinator { get; set; }
    [ForeignKey("SponseeId")] public INeedy? Sponsee { get; set; }
    /// <summary>
    /// Five navigations share IConsent, and each is told apart only by the key it names.
    /// </summary>
    [ForeignKey("NecessityConsentId")] public IConsent? NecessityConsent { get; set; }
    [ForeignKey("CurrencyId")] public ICurrency? Currency { get; set; }
    [ForeignKey("BucketDetailConsentId")] public IConsent? BucketDetailConsent { get; set; }
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    [ForeignKey("EventId")] public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")] public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval can be attributed to an employee, an employer or both, since each has its own key.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Each navigation name matches SponsorshipCommon so name-based mapping pairs them up. The short
/// DTO types keep related data shallow, and each property is null unless it is filled.
/// </summary>
public class SponsorshipCommonDto : SponsorshipCommonBase
{    
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public CoordinatorCommonShortDto? Coordinator { get; set; }
    public NeedyCommonShortDto? Sponsee { get; set; }
    public ConsentCommonShortDto? NecessityConsent { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public ConsentCommonShortDto? BucketDetailConsent { get; set; }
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
/// Adds no members, so it carries only the base scalars and ids, with no related objects.
/// </summary>
public class SponsorshipCommonShortDto : SponsorshipCommonBase
{
}

/// <summary>
/// Adds no members either: it has the same scalar shape as the short DTO but is a separate type.
/// </summary>
public class SponsorshipCommonModel : SponsorshipCommonBase
{
}
