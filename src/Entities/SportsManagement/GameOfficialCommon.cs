/*
 * Defines the shared columns for game official records and four classes built on them. An abstract
 * base holds the scalar columns and ids. An entity class adds navigation properties bound to those
 * ids, and a DTO mirrors those navigations as short DTOs. Empty short-DTO and model classes carry
 * only the base columns. Compared with the gear records, these add an official, attendee limits,
 * slots and shifts, a generated official number and no thumbnail.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

#region GameOfficialCommon

public abstract class GameOfficialCommonBase : MainSubCategoryBaseEntity, IGameOfficial
{
    /// <summary>
    /// The getter always returns 20224 and the empty setter ignores assignments, so every game
    /// official record reports the same key.
    /// </summary>
    public override int ConsentKey 
    { 
        get => 20224; 
        set {}
    }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The database generates this number on insert, and EF Core reads it back, so a new record
    /// should leave it at 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int GameOfficialNo { get; set; }
    /// <summary>
    /// Linked in GameOfficialCommon to an IAdvisor navigation named Official and exposed in the DTO
    /// as an AdvisorCommonShortDto.
    /// </summary>
    public Guid? OfficialId { get; set; }
    /// <summary>
    /// Both limits are non-nullable and default to 0; these classes treat them as independent
    /// values.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    /// <summary>
    /// Stores only a path; unlike gear records there is no byte thumbnail.
    /// </summary>
    public string? ImagePath { get; set; }

    public string? Icon { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset value reads as the enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Only the three consent ids get navigations in GameOfficialCommon; ProposerId, TransactionId
    /// and ObjectId remain plain values.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Raw JSON text stored as PostgreSQL jsonb, so invalid JSON is rejected by the database on
    /// write, not by this class.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    //--------Geospatial Data------------------
    public NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Start, current and end locations each map to PostgreSQL's point type, an X/Y pair.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An lseg holds two endpoints rather than a number, so a length has to be computed from those
    /// endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    //--------Geospatial Data------------------

    //Time
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    /// <summary>
    /// StartDateTime is non-nullable and reads as DateTime.MinValue when unset; EndDateTime may be
    /// null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    /// <summary>
    /// Held as text; nothing in these classes converts the dates with it.
    /// </summary>
    public string? HLCTimeZone { get; set; }
    /// <summary>
    /// Nullable counts, so null (not given) differs from 0.
    /// </summary>
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// Stored as jsonb like Route, with the database checking the JSON on write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// The messaging fields through ExpirationTime are plain values, and Headers is a single string
    /// whose structure is left to its reader.
    /// </summary>
    public string? ExchangeName { get; set; }
    //The publisher sends messages with a specific routing key,
    //and the exchange routes those messages to queues based on the routing key and the exchange type. 
    public string? RoutingKey { get; set; }
    //it is indeed used to send metadata about the message alongside the payload.
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    /// <summary>
    /// Nullable and unbounded here; null and 0 are distinct.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Each of these ids backs a navigation of the same name in the entity and a short DTO in the
    /// DTO class.
    /// </summary>
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable int that defaults to 0, separate from the CurrentStatusId link.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// These nullable flags are three-state, so null must be handled apart from false.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Approval flag, time and approver ids are set independently, and nothing here ties them
    /// together.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Both are database-generated on insert and read back by EF Core.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// A plain DateTime with no DataType annotation, unlike the other date fields.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Creator and modifier each have separate nullable user, employee and employer ids, so any mix
    /// may be set.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Navigations name their ids through nameof, so renaming a base id keeps each ForeignKey attribute
/// in step at compile time.
/// </summary>
public class GameOfficialCommon : GameOfficialCommonBase
{

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is inherited from MainSubCategoryBaseEntity; this navigation and
    /// SubcategoryType are two separate ISubCategory relations.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// OfficialId resolves to an IAdvisor record.
    /// </summary>
    [ForeignKey(nameof(OfficialId))]
    public IAdvisor? Official { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }


    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Uses the same property names as the entity's navigations but holds short DTOs without ForeignKey
/// attributes, next to the inherited ids.
/// </summary>
public class GameOfficialCommonDto : GameOfficialCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public AdvisorCommonShortDto? Official { get; set; }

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
/// Adds nothing, so it carries only the base's columns and ids with no related records.
/// </summary>
public class GameOfficialCommonShortDto : GameOfficialCommonBase
{
}

/// <summary>
/// Like the short DTO, it has only the base members.
/// </summary>
public class GameOfficialCommonModel : GameOfficialCommonBase
{
}
#endregion
