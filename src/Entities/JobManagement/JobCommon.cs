/*
 * Models a job record for Entity Framework over PostgreSQL, together with the types it is passed
 * around as. JobCommonBase holds every scalar column: foreign-key Guids, message, linking,
 * scheduling, location, routing, approval, audit and template fields. JobCommon adds navigation
 * properties, bound through ForeignKey to those Guids. JobCommonDto reuses the same base but swaps
 * each navigation for a short DTO under the same property name, so a name-based mapper can copy
 * entity members to DTO members one to one. JobCommonShortDto and JobCommonModel add nothing to
 * the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement;

/// <summary>
/// Shares much of its column set with AccessoryHireCommonBase. It has no calendar breakdown fields
/// such as Year or DayOfWeek, and adds message, link, template and description fields.
/// </summary>
public abstract class JobCommonBase : MainSubCategoryBaseEntity, IJob
{
    /// <summary>
    /// Fixed at 30200: the getter ignores state and the empty setter drops assignments, so this
    /// value cannot be changed per instance.
    /// </summary>
    public override int ConsentKey { get => 30200; set {} }
    
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Generated by the database on insert and available after the row is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int JobNo { get; set; }
    public Guid? ServiceHourId { get; set; }

    /// <summary>
    /// The text and its int key are independent nullable columns, and nothing here keeps them in
    /// step. Description and DescriptionLingoKey work the same way.
    /// </summary>
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsApparatus { get; set; }
    public bool? IsBanked { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }
    public bool? IsShiftSlot { get; set; }
    public bool? IsLocationTracking { get; set; }

    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    /// <summary>
    /// Non-nullable counts default to 0, and no check here relates the minimum to the maximum.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    
    /// <summary>
    /// The two flags are stored separately from the link ids. Nothing here ties IsPredecessor to
    /// LinkInId or IsSuccessor to LinkOutId being set.
    /// </summary>
    public Guid? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public Guid? LinkOutId { get; set; }

    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    
    public string? ImagePath { get; set; }
    /// <summary>
    /// Non-nullable enums, so an unset NodeType or Infographic holds the enum's zero value.
    /// </summary>
    public NodeType NodeType { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? AutoRun { get; set; }

    /// <summary>
    /// Unlike the fixed ConsentKey, this is an ordinary settable column whose value is whatever the
    /// caller stores.
    /// </summary>
    public int EntityConsentKey { get; set; }
    public bool? IsMainEntity { get; set; }
    
    public string? CronExpression { get; set; }
    
    public int? Interval { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// Stored as jsonb, so the string must be well-formed JSON or PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName ="jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// PostgreSQL point values given as X and Y pairs. Distance below is a two-endpoint line
    /// segment rather than a number.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }

    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime is non-nullable and defaults to DateTime.MinValue when unset. EndDateTime, by
    /// contrast, can be null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }


    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
   
    [Column(TypeName ="jsonb")]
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
    /// CurrentState is a non-nullable int that defaults to 0. It is stored alongside the nullable
    /// CurrentStatusId key, and nothing here links the two.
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

    /// <summary>
    /// Version and SyncId are both filled by the database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }  
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    
    /// <summary>
    /// TemplateId has no navigation in JobCommon or JobCommonDto, so it is carried only as a bare
    /// Guid.
    /// </summary>
    public Guid? TemplateId { get; set; }
}

/// <summary>
/// Each ForeignKey string names a key property and must match its spelling exactly. Renaming the
/// Guid in the base without updating the attribute breaks the relationship.
/// </summary>
public class JobCommon : JobCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }
    /// <summary>
    /// LinkIn and LinkOut share the ILinkingKey type but go through separate key columns, so one
    /// job can refer to two different linking keys.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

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
/// Derives from JobCommonBase, not JobCommon, so it inherits every scalar column and the fixed
/// ConsentKey of 30200 but none of the interface-typed navigations or ForeignKey attributes. Each
/// navigation is replaced by a short DTO with the identical name, which lets a name-based mapper
/// fill them from a JobCommon. It does not implement IMainSubCategoryBaseEntity.
/// </summary>
public class JobCommonDto : JobCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    public ConsentCommonShortDto? ClientConsent { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }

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
/// Both types add no members, so each carries the full column set of JobCommonBase rather than a
/// reduced one, and neither has any navigations.
/// </summary>
public class JobCommonShortDto : JobCommonBase { }
public class JobCommonModel : JobCommonBase { }
