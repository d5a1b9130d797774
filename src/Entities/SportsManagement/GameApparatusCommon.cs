/*
 * Defines the stored shape of a game apparatus record and three views of it.
 * GameApparatusCommonBase holds the scalar columns: nullable Guid keys, route and location data,
 * timing, message-routing values, and approval and audit fields. GameApparatusCommon adds
 * navigation properties, each tied by a ForeignKey attribute to a key property.
 * GameApparatusCommonDto carries short DTOs under the same property names. The short DTO and model
 * classes add nothing to the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
/// <summary>
/// Abstract, so only derived classes are instantiated. Every scalar shared by the entity and its
/// DTOs lives here, so a new column is added once in this class.
/// </summary>
public abstract class GameApparatusCommonBase : MainSubCategoryBaseEntity, IGameApparatus

{

    /// <summary>
    /// The getter always returns this fixed constant and the setter discards any assigned value, so
    /// mappers, deserializers and callers cannot change it per instance.
    /// </summary>
    public override int ConsentKey { get => 20237; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? ApparatusConsentId { get; set; }
    public Guid? ApparatusId { get; set; }
    public int NumberOfApparatus { get; set; }
    public bool? IsHired { get; set; }
    public bool? IsInstalled { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are the keys behind the LinkIn and LinkOut navigations. A null value
    /// means there is no linking key on that side.
    /// </summary>
    public Guid? LinkInId { get; set; }
    public Guid? LinkOutId { get; set; }
    public string LinkingMessage { get; set; }

    public int? LinkingMessageLingoKey { get; set; }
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
    /// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON or the database
    /// rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    /// <summary>
    /// Npgsql maps NpgsqlPoint to the PostgreSQL point type and NpgsqlLSeg to lseg. All four are
    /// nullable, and Distance is held as a segment between two points, not as a number.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// ExtendedData is another jsonb column and follows the same valid-JSON rule as Route.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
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
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// The database generates this value when a row is inserted, and EF Core reads it back after
    /// saving, so code adding a record should leave it at 0. SyncId below works the same way.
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
}

/// <summary>
/// This is the entity form. Each navigation is bound by name, through its ForeignKey attribute, to
/// a key property, and a null in one of the nullable keys leaves that navigation empty.
/// </summary>
public class GameApparatusCommon : GameApparatusCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory have the same interface type but are separate relationships,
    /// told apart only by the key named in each attribute.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public  ISubCategory SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public  ISubCategory SubCategory { get; set; }


    [ForeignKey("ApparatusConsentId")]
    public  IConsent ApparatusConsent { get; set; }

    [ForeignKey("LinkInId")]
    public  ILinkingKey LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public  ILinkingKey LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public  IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public  IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public  IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public  IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public  IAction Action { get; set; }

    [ForeignKey("EventId")]
    public  IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public  IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public  IContract Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public  IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public  ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public  IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public  IEmployer ApprovedByEmployer { get; set; }

    /// <summary>
    /// Created and modified audit links come in user, employee and employer groups of three, each
    /// with its own key, so a change can record any of the three.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public  IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public  IUser ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public  IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public  IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public  IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public  IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// This is the transfer form. It keeps the base's scalar keys and pairs each with a short DTO named
/// like the entity's navigation, so the related object travels in summary form next to its id.
/// </summary>
public class GameApparatusCommonDto : GameApparatusCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    public SubCategoryCommonShortDto SubCategory { get; set; }


    public ConsentCommonShortDto ApparatusConsent { get; set; }

    public CategoryManagement.LinkingKeyCommonShortDto LinkIn { get; set; }

    public CategoryManagement.LinkingKeyCommonShortDto LinkOut { get; set; }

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

    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries only scalar columns and ids, with no related objects.
/// GameApparatusCommonModel below is the same.
/// </summary>
public class GameApparatusCommonShortDto : GameApparatusCommonBase
{ }

public class GameApparatusCommonModel : GameApparatusCommonBase
{ }
