/*
 * Defines one shared set of columns for game gear records and four classes that reuse it. An
 * abstract base holds the scalar columns and foreign-key ids. An entity class adds navigation
 * properties tied to those ids by ForeignKey attributes, and a DTO exposes the same related
 * records as short DTOs under the same names. Empty short-DTO and model classes carry only the
 * base columns, so adding a relation means adding the Id here and matching properties in both the
 * entity and the DTO.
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

#region GameGearCommon

/// <summary>
/// Abstract, so only the subclasses are instantiated; each of them is an IGameGear through this
/// base.
/// </summary>
public abstract class GameGearCommonBase : MainSubCategoryBaseEntity, IGameGear
{
    /// <summary>
    /// The getter always returns 20239 and the empty setter discards any assigned value, so a read
    /// after a write still gives 20239 for every game gear record.
    /// </summary>
    public override int ConsentKey 
    { 
        get => 20239; 
        set {}
    }

    public Guid? SubcategoryTypeId { get; set; }

    public byte[]? Thumbnail { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset value reads as the enum's zero value rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Only the consent ids (proposer, transaction, object) get navigation properties in
    /// GameGearCommon; ProposerId, TransactionId and ObjectId stay plain values with no linked
    /// record.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    //Time
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    /// <summary>
    /// StartDateTime is non-nullable, so it reads as DateTime.MinValue when never set, while
    /// EndDateTime may be null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    /// <summary>
    /// Kept as free text; nothing in these classes applies it to the date values.
    /// </summary>
    public string? HLCTimeZone { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// Route and ExtendedData hold raw JSON text in PostgreSQL jsonb columns, so the database
    /// parses them on write and rejects invalid JSON; these classes do no parsing.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    //--------Geospatial Data------------------
    public NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Each location maps to PostgreSQL's point type, an X/Y pair.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An lseg is a segment between two points, not a numeric length, so any distance value has to
    /// be computed from its endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    //--------Geospatial Data------------------

    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// Headers is a single string, so any structure inside it is left to whatever code reads it.
    /// </summary>
    public string? ExchangeName { get; set; }
    //The publisher sends messages with a specific routing key,
    //and the exchange routes those messages to queues based on the routing key and the exchange type. 
    public string? RoutingKey { get; set; }
    //it is indeed used to send metadata about the message alongside the payload.
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    /// <summary>
    /// Nullable with no range enforced here; null and 0 are distinct values.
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
    /// Each of these ids backs a navigation of the same name in GameGearCommon and a short DTO in
    /// GameGearCommonDto.
    /// </summary>
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// A non-nullable int that defaults to 0, kept apart from CurrentStatusId, which links to a
    /// status record.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Nullable flags have three states (true, false, unset), so code must treat null separately
    /// from false.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the approver ids are set independently; nothing here keeps them
    /// consistent with each other.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// EF Core expects the database to supply Version and SyncId on insert and reads them back;
    /// leaving them at 0 lets the store generate them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Unlike the other date fields, Timestamp has no DataType annotation.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Creator and modifier each have separate nullable ids for user, employee and employer, so any
    /// combination of them may be set.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Every navigation names its scalar id through ForeignKey(nameof(...)), so renaming an id in the
/// base updates the link at compile time.
/// </summary>
public class GameGearCommon : GameGearCommonBase
{

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is inherited from MainSubCategoryBaseEntity; this navigation and
    /// SubcategoryType both point at ISubCategory as two separate relations.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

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
/// Related records appear as short DTOs under the entity's navigation names but have no ForeignKey
/// attributes, so the inherited scalar ids sit alongside them.
/// </summary>
public class GameGearCommonDto : GameGearCommonBase
{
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
/// Adds nothing, so it carries only the base's scalar columns and ids with no related records,
/// while still inheriting their attributes.
/// </summary>
public class GameGearCommonShortDto : GameGearCommonBase
{
}

/// <summary>
/// Like the short DTO, it has only the base members.
/// </summary>
public class GameGearCommonModel : GameGearCommonBase
{
}
#endregion
