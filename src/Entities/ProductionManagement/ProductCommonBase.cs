/*
 * Describes a product record as a set of shared column properties and four shapes built on them.
 * ProductCommonBase holds the scalar columns: keys, PostgreSQL full-text vectors, jsonb text,
 * message-routing fields, and approval and audit identifiers. It also fixes the consent key.
 * ProductCommon adds Entity Framework navigations, each tied by a ForeignKey attribute to one of
 * those identifiers. ProductCommonDto adds nested short DTOs under the same names, while
 * ProductCommonShortDto and ProductCommonModel add nothing. A column added to the base therefore
 * appears in all four shapes at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

/// <summary>
/// Abstract, so only the four derived shapes are instantiated. The listed interfaces are met by the
/// auto-properties below together with what MainSubCategoryBaseEntity supplies.
/// </summary>
public abstract class ProductCommonBase : MainSubCategoryBaseEntity, IProduct, Interfaces.IScaleUnit, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
{

    /// <summary>
    /// The getter always returns 20100 and the empty setter discards any assigned value, so no
    /// write made through an instance changes what is read.
    /// </summary>
    public override int ConsentKey { get => 20100; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? ModelId { get; set; }
    public Guid? BarcodeId { get; set; }
    /// <summary>
    /// NpgsqlTsVector maps to a PostgreSQL tsvector column, the parsed lexeme form used by
    /// full-text search. A null value is stored as SQL NULL.
    /// </summary>
    public NpgsqlTsVector? MetaKeywords { get; set; }
    public NpgsqlTsVector? NormalizedKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Non-nullable Guid, so every product references a scale base. An unassigned value is
    /// Guid.Empty rather than null, and is written as such.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    /// <summary>
    /// Both bounds default to 0 when unset, and this class enforces no relation between them.
    /// </summary>
    public decimal RangeFrom { get; set; }
    public decimal RangeTo { get; set; }
    public int? StackLimit { get; set; }
    public int StackPriority { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Stored as PostgreSQL jsonb, so the string must be valid JSON when saved or the write fails.
    /// Whitespace and key order are not kept when the value is read back.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Nullable bool, so null (not set) stays distinct from false; IsRequisite and IsApproved below
    /// have the same three states.
    /// </summary>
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
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Identity generation means the database produces the value on insert and EF Core reads it
    /// back after SaveChanges. Before that first save it holds 0 unless assigned.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Generated the same way as Version, and filled independently of it.
    /// </summary>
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
/// Entity Framework shape. Each navigation is paired by ForeignKey with a scalar identifier from
/// the base and stays null unless the related row is loaded or assigned.
/// </summary>
public class ProductCommon : ProductCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryTypeId and SubCategoryId both point at ISubCategory, giving two independent
    /// relationships to the same kind of record. The explicit ForeignKey names keep the two apart.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not among ProductCommonBase's own properties; it comes from the
    /// MainSubCategoryBaseEntity base.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }
    [ForeignKey(nameof(ModelId))]
    public IModel? Model { get; set; }
    [ForeignKey(nameof(BarcodeId))]
    public IBarcode? Barcode { get; set; }
    /// <summary>
    /// ScaleBaseId is a non-nullable Guid, so this relationship is required even though the
    /// navigation is nullable.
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
/// Transfer shape. Each property reuses the name of the matching ProductCommon navigation but holds
/// a short DTO instead of an interface-typed entity, and stays null unless filled.
/// </summary>
public class ProductCommonDto : ProductCommonBase
{
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
	public Entities.CatalogueManagement.MakeCommonShortDto? Make { get; set; }
	public Entities.CategoryManagement.ModelCommonShortDto? Model { get; set; }
	public Entities.CatalogueManagement.BarcodeCommonShortDto? Barcode { get; set; }
	public Entities.CategoryManagement.ScaleBaseCommonShortDto? ScaleBase { get; set; }
	public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
	public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
	public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
	public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
	public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
	public Entities.StateManagement.EventCommonShortDto? Event { get; set; }
	public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
	public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
	public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
	public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
	public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
	public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
	public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
	public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
	public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries only the scalar columns and no nested related objects.
/// </summary>
public class ProductCommonShortDto : ProductCommonBase { }

/// <summary>
/// Same content as ProductCommonShortDto; only the type differs.
/// </summary>
public class ProductCommonModel : ProductCommonBase { }
