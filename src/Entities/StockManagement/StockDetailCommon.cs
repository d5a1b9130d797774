/*
 * Defines the stock-detail record in four shapes that share one abstract base of scalar columns
 * and foreign-key IDs. The base holds quantities, barcode and scale data, consent and party IDs,
 * geographic points, timing, message-routing fields, approval state and audit IDs. The entity
 * class adds navigation properties bound by ForeignKey attributes to those base IDs. The DTO class
 * exposes the same relations as short DTOs. The short DTO and model classes add nothing.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StockManagement;

public abstract class StockDetailCommonBase : MainSubCategoryBaseEntity, IStockDetail, IBaseTracker
{
    /// <summary>
    /// The getter always returns the fixed key 20806 and the setter discards any value, so
    /// assigning ConsentKey on an instance has no effect.
    /// </summary>
    public override int ConsentKey { get => 20806; set { } }
    public Guid? SubcategoryTypeId { get; set; }

    public string? BarcodeValue { get; set; }

    /// <summary>
    /// Defaults to Guid.Empty rather than null, so a new record points at no scale base until one
    /// is assigned; because the type is not nullable, an unassigned record still carries a value
    /// here.
    /// </summary>
    public Guid ScaleBaseId { get; set; } = Guid.Empty;
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    /// <summary>
    /// The stock counters default to zero, and nothing in these classes derives one from another,
    /// so whatever code sets them decides how they relate.
    /// </summary>
    public int PlacedStockQuantity { get; set; } = 0;
    public int QuantityIn { get; set; } = 0;
    public int UnavailableStockQuantity { get; set; } = 0;
    public int QuantityOut { get; set; } = 0;
    public int PTSStockQuantity { get; set; }
    public int ATPStockQuantity { get; set; }

    public Guid? StockConditionId { get; set; }
    public Guid? TangibleArticleConditionId { get; set; }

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
    /// Stored as a PostgreSQL jsonb column, so any non-null value must be valid JSON text when
    /// saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// NpgsqlPoint is the Npgsql type for the PostgreSQL point type, an X and Y pair; each location
    /// is nullable, so a record may carry none, some or all of them.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Holds an NpgsqlLSeg, a line segment defined by two endpoints, rather than a numeric distance
    /// value.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// Each new instance takes the current UTC time at construction, so a record that never sets
    /// StartDateTime still gets a start stamp, while EndDateTime starts as null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; } = DateTime.UtcNow;
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; } = null;

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; } = null;
    public string? HLCTimeZone { get; set; } = null;
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; } = null;


    //IFlexDataRoute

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
    public DateTime? ExpirationTime { get; set; } = null;

    //ITransitRoute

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

    /// <summary>
    /// New instances default to Certification.PLACE, and IsRequisite and IsApproved start as false
    /// rather than null even though both are nullable; ApprovedOn stays null until set.
    /// </summary>
    public Certification Certification { get; set; } = Certification.PLACE;
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as database-generated identity values, so Entity Framework
    /// Core takes them from the database on insert instead of sending the values set on the object.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Entity form: each navigation below names its ID property through a ForeignKey string, so
/// renaming an ID requires changing the matching attribute text.
/// </summary>
public class StockDetailCommon : StockDetailCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }


    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey("StockConditionId")]
    public IStockCondition? StockCondition { get; set; }
    [ForeignKey("TangibleArticleConditionId")]
    public ITangibleArticleCondition? TangibleArticleCondition { get; set; }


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
/// Transfer form: related records appear as short DTOs under the same property names as the
/// entity's navigations, alongside the base IDs they correspond to.
/// </summary>
public class StockDetailCommonDto : StockDetailCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public ScaleBaseCommonShortDto? ScaleBase { get; set; }

    public StockConditionCommonShortDto? StockCondition { get; set; }
    public TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; }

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
/// Adds no members, so this form carries only the base's scalar values and IDs with no nested
/// related objects; the model class below is the same.
/// </summary>
public class StockDetailCommonShortDto : StockDetailCommonBase
{ }

public class StockDetailCommonModel : StockDetailCommonBase
{ }
