/*
 * Describes a product-detail record with the same layered layout as the product record. An
 * abstract base of scalar columns feeds an Entity Framework shape with ForeignKey navigations, a
 * DTO shape with nested short DTOs, and two shapes that add nothing. Beyond the shared approval,
 * routing, correlation and audit columns, the base carries timing fields, PostgreSQL geometric
 * locations, a jsonb route and goods, service and account flags. Its consent key is fixed at
 * 20101. The DTO reuses the entity's navigation names and also carries a Certification object that
 * hides an inherited property of the same name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

/// <summary>
/// Abstract; its own members together with MainSubCategoryBaseEntity satisfy the listed interfaces.
/// Unlike the product base, it has no make, model, barcode, keyword or range columns.
/// </summary>
public abstract class ProductDetailCommonBase : MainSubCategoryBaseEntity, IProductDetail, Interfaces.IScaleUnit, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{

    /// <summary>
    /// Always reads 20101; the empty setter drops assigned values, so the key cannot be changed
    /// through an instance.
    /// </summary>
    public override int ConsentKey { get => 20101; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? SpecificationId { get; set; }
    /// <summary>
    /// CertificationId has no navigation in ProductDetailCommon and sits alongside the
    /// Certification enum below, so the two are set independently.
    /// </summary>
    public Guid? CertificationId { get; set; }
    public Guid? ConditionId { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Required reference, backed by a non-nullable Guid: Guid.Empty, not null, when unassigned.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// StartDateTime is non-nullable and defaults to DateTime.MinValue. EndDateTime, TimeDuration
    /// and Delay are nullable, and nothing in this class derives one of them from the others.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// jsonb column, so the text must be valid JSON on save. PostgreSQL normalizes it, so the
    /// string read back may differ in whitespace and key order.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// NpgsqlPoint maps to a PostgreSQL point holding two double coordinates. Start, current and
    /// end locations are independent and each may be null.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Typed as a line segment with two endpoints rather than a scalar length, so any numeric
    /// distance has to be computed from those endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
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
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Four independent nullable flags; nothing here makes them exclusive, so several may be true
    /// at once, and null stays distinct from false.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Database-generated on insert, like SyncId below. EF Core reads both back after saving;
    /// before that they hold 0 unless assigned.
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
/// Entity Framework shape. Each navigation is paired by ForeignKey with a base identifier and stays
/// null unless the related row is loaded or assigned.
/// </summary>
public class ProductDetailCommon : ProductDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId comes from the MainSubCategoryBaseEntity base rather than from
    /// ProductDetailCommonBase. SubcategoryType above is a separate relationship to the same kind
    /// of record.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(SpecificationId))]
    public ISpecification? Specification { get; set; }
    /// <summary>
    /// ConditionId links to a stock condition, the one navigation here drawn from the
    /// stock-management types.
    /// </summary>
    [ForeignKey(nameof(ConditionId))]
    public IStockCondition? Condition { get; set; }
    /// <summary>
    /// The non-nullable ScaleBaseId makes this relationship required, although the navigation
    /// itself is nullable.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }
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
/// Transfer shape whose properties mirror the entity navigations by name, each holding a short DTO;
/// all are null unless filled.
/// </summary>
public class ProductDetailCommonDto : ProductDetailCommonBase
{

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public SpecificationCommonShortDto? Specification { get; set; }
    /// <summary>
    /// Hides the inherited Enums.Certification property of the same name. Code holding the object
    /// as ProductDetailCommonDto reads this short DTO, while code holding it as
    /// ProductDetailCommonBase reads the enum, and the two values are stored separately.
    /// </summary>
    public CertificateCommonShortDto? Certification { get; set; }
    public StockConditionCommonShortDto? Condition { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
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
/// Adds nothing, so it carries only the base scalar columns and no nested related objects.
/// </summary>
public class ProductDetailCommonShortDto : ProductDetailCommonBase { }

/// <summary>
/// Same content as ProductDetailCommonShortDto; only the type differs.
/// </summary>
public class ProductDetailCommonModel : ProductDetailCommonBase { }
