/*
 * Defines the showcase detail record in the same four shapes as the showcase. An abstract base
 * holds the scalar columns, and an entity subclass adds navigations bound to those columns by
 * ForeignKey. A DTO subclass holds short DTOs under the same names, and the ShortDto and Model
 * subclasses are empty. A detail row links merchandise, a barcode, a scale base and a unit
 * quantity to an optional elevation level. It can also point to another detail row as its parent,
 * so details can nest. The consent, state, messaging, approval and audit columns match those of
 * the showcase base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.PropertyManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

/// <summary>
/// Abstract base shared by all four detail shapes; like the showcase base, it holds columns only
/// and no relations.
/// </summary>
public abstract class MerchandiseShowcaseDetailCommonBase : MainSubCategoryBaseEntity, IMerchandiseShowcaseDetail
{
    /// <summary>
    /// The getter returns a fixed value, different from the showcase's 10514, and the setter
    /// discards assignments so mapping cannot change it.
    /// </summary>
    public override int ConsentKey { get => 10515; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Unlike the other strings, this one is declared non-nullable, and no default is assigned
    /// here.
    /// </summary>
    public string BarcodeValue { get; set; }
    /// <summary>
    /// A non-nullable Guid, so every row carries a scale base key, and the relationship to
    /// ScaleBase is required even though that navigation is declared nullable.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// A plain int with no range check in this code, so 0 and negative values pass through
    /// unchanged.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ElevationLevelId { get; set; }
    /// <summary>
    /// Holds the key of another detail row, read through ParentObject; it is null for a top-level
    /// detail.
    /// </summary>
    public Guid? ParentObjectId { get; set; }
    public int NumberOfSubobject { get; set; }
    public decimal? AreaSquareMeters { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Npgsql's polygon type, matching a PostgreSQL polygon column; it is null when no shape is
    /// stored.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as jsonb, so the string has to be valid JSON for PostgreSQL to accept the row.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in the derived shapes and stay
    /// bare identifiers.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Messaging metadata stored as plain columns; nothing in these classes interprets it.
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
    /// <summary>
    /// The correlation and tracking Guids also have no navigation, so no relationship is declared
    /// for them.
    /// </summary>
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
    /// Version and SyncId are generated by the database when the row is added; new rows leave them
    /// at 0.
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

public class MerchandiseShowcaseDetailCommon : MerchandiseShowcaseDetailCommonBase
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// MerchandiseId is nullable, so a detail can be saved without any linked merchandise.
    /// </summary>
    [ForeignKey(nameof(MerchandiseId))]
    public IMerchandise? Merchandise { get; set; }
    /// <summary>
    /// The key ScaleBaseId is always present, but this navigation is null until the related row is
    /// loaded or assigned.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }
    [ForeignKey(nameof(ElevationLevelId))]
    public IElevationLevel? ElevationLevel { get; set; }
    /// <summary>
    /// A self-reference through ParentObjectId. Because it is typed by the interface, the parent
    /// does not have to be this concrete class.
    /// </summary>
    [ForeignKey(nameof(ParentObjectId))]
    public IMerchandiseShowcaseDetail? ParentObject { get; set; }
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

public class MerchandiseShowcaseDetailCommonDto : MerchandiseShowcaseDetailCommonBase
{
    /// <summary>
    /// These use the same names as the entity navigations so a name-based mapper can pair them;
    /// each related object is carried as a short DTO.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MerchandiseCommonShortDto? Merchandise { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    public ElevationLevelCommonShortDto? ElevationLevel { get; set; }
    /// <summary>
    /// Typed as the short DTO, which has no ParentObject of its own. A serialized detail therefore
    /// shows its parent's columns but stops there instead of walking the whole chain.
    /// </summary>
    public MerchandiseShowcaseDetailCommonShortDto? ParentObject { get; set; }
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
/// Adds no members. It serves as ParentObject's type above, so adding navigations here would
/// enlarge the parent payload of every detail DTO.
/// </summary>
public class MerchandiseShowcaseDetailCommonShortDto : MerchandiseShowcaseDetailCommonBase
{

}

/// <summary>
/// Adds no members; its shape matches MerchandiseShowcaseDetailCommonShortDto exactly.
/// </summary>
public class MerchandiseShowcaseDetailCommonModel : MerchandiseShowcaseDetailCommonBase
{

}
