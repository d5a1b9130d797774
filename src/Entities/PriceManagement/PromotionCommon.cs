/*
 * Defines the stored shape of a promotion record and its views for Entity Framework Core over
 * PostgreSQL, following the same layout as the price regulator types. An abstract base holds all
 * scalar columns, an entity class adds ForeignKey-bound navigations, a DTO holds short copies of
 * related records, and the ShortDto and Model classes add nothing. Besides the shared pricing,
 * messaging, lifecycle, approval, sync and audit fields, the base carries an area built from
 * Npgsql geometric types, a jsonb AdministrativeData document, and a block of stock quantities,
 * storage and condition fields. Storage, stock condition and geo location ids stay as bare keys,
 * with no navigation.
 */
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PriceManagement;

public abstract class PromotionCommonBase : MainSubCategoryBaseEntity, IPromotion
{
    /// <summary>
    /// The getter is fixed at 11206 and the setter is empty, so assignments are ignored; this key
    /// is distinct from the 11201 used by the price regulator base.
    /// </summary>
    public override int ConsentKey { get => 11206; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? MerchandiseId { get; set; }
    /// <summary>
    /// BatchNumberId and LinkingKeyId are references that only promotions have, each backed by its
    /// own navigation in PromotionCommon and its own short DTO in PromotionCommonDto.
    /// </summary>
    public Guid? BatchNumberId { get; set; }
    public Guid? LinkingKeyId { get; set; }
    public Guid? CurrencyId { get; set; }
    public decimal? ScaleBaseMinValue { get; set; }
    public decimal? ScaleBaseMaxValue { get; set; }
    public decimal CalculationValue { get; set; }
    public decimal DonationPercentage { get; set; }
    public bool? IsPercentage { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// These Npgsql types map to PostgreSQL geometric columns: a polygon for the area, a point for
    /// the centre and a line segment for MaxDistance; GeoLocalRadius is a separate decimal, and
    /// nothing here derives it from the point or the segment.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    //* JSONB
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    //* IProposerAccessPath - Links (Owner) to Temporary Identify ID
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    //* FlexData (JSONB)Route
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    //* MassTransitRoute
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// As in the price regulator, ExpirationTime and ApprovedOn carry the timestamptz type name,
    /// while the stock dates ExpiryDate and InspectionDate further down do not.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    //* Correlation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    //* UpdateState
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    //* Update Lifecycle
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    //* Get Unique Base On MerchantType (Filter by Use)
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    //* Certification Type
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    //* Approval
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    //* Data Synchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Version and SyncId are identity columns whose values the database assigns on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    //* Know who edited the data first
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }    
    //* Know who edited the data last
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    //* Stock Management Properties
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// ScaleBaseId is non-nullable, so each promotion must refer to a scale base even though it is
    /// declared among the stock fields.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    /// <summary>
    /// The four loss counts are nullable and independent of one another; this type subtracts none
    /// of them from any stock total.
    /// </summary>
    public int? MissingQty { get; set; }
    public int? DamagedQty { get; set; }
    public int? ExpiredQty { get; set; }
    public int? RecalledQty { get; set; }
    //* Stock Condition
    public Guid? StockConditionId { get; set; }
    /// <summary>
    /// ExpiryDate, InspectionDate, UnitValue and ShortDateQty are all optional, and no rule here
    /// ties ShortDateQty to ExpiryDate.
    /// </summary>
    public DateTime? ExpiryDate { get; set; }
    public DateTime? InspectionDate { get; set; }
    public int? UnitValue { get; set; }
    public int? ShortDateQty { get; set; }
    //* Storage Location OR Storage Category
    //* PreviousLocation = Screen-Specific Treatment
    public Guid? FromStorageId { get; set; }
    /// <summary>
    /// StorageId is required while FromStorageId is optional, so a record always names a storage
    /// but has a previous one only when that key is set.
    /// </summary>
    public Guid StorageId { get; set; }
    //* StorageLocation
    public bool? IsWarehouse { get; set; }
    /// <summary>
    /// GeoLocationId and the CurrentLocation point are stored independently; nothing here keeps the
    /// point in line with the referenced location.
    /// </summary>
    public Guid? GeoLocationId { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    //* Stock Promise
    public int ComputedStockQty { get; set; }
    public int? UnavailableStockQty { get; set; }
    public int TotalPromiseToSupplyQty { get; set; }
    public int TotalAvailableToSupplyQty { get; set; }
    //* Stock Tracker: stored apart from the Stock Promise figures; nothing keeps the two sets equal
    public int UnitQuantity { get; set; }
    public int ComputedStockQuantity { get; set; }
    public int UnavailableStockQuantity { get; set; }
    public int TotalPTSStockQuantity { get; set; }
    public int TotalATPStockQuantity { get; set; }
    /// <summary>
    /// Minimum order and the stock level bounds are non-nullable ints, so they hold zero when
    /// unset, and no ordering between the minimum and maximum stock levels is enforced here.
    /// </summary>
    public int MinOrderQuantity { get; set; }
    public int MinStockLevelQuantity { get; set; }
    public int MaxStockLevelQuantity { get; set; }
}

//* Represents a partial view of the PromotionCommon entity used mainly for read operations
public class PromotionCommon: PromotionCommonBase, IMainSubCategoryBaseEntity
{

	/// <summary>
	/// Navigations bind to their keys by string name, so renaming a key property without updating
	/// these strings breaks the relation.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }
	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }
	[ForeignKey("CatalogueId")]
	public ICatalogue? Catalogue { get; set; }
	[ForeignKey("MerchandiseId")]
	public IMerchandise? Merchandise { get; set; }
	[ForeignKey("BatchNumberId")]
	public IBatchNumber? BatchNumber { get; set; }
	[ForeignKey("LinkingKeyId")]
	public ILinkingKey? LinkingKey { get; set; }
	[ForeignKey("CurrencyId")]
	public ICurrency? Currency { get; set; }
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
	[ForeignKey("BarcodeId")]
	public IBarcode? Barcode { get; set; }
	/// <summary>
	/// ScaleBase is typed nullable but ScaleBaseId is not, so a stored promotion always refers to a
	/// scale base whether or not this property is loaded.
	/// </summary>
	[ForeignKey("ScaleBaseId")]
	public IScaleBase? ScaleBase { get; set; }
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

//* Represents a complete view of the PromotionCommon entity, including Inquiry and Updates for Navigational Properties
public class PromotionCommonDto : PromotionCommonBase
{
	/// <summary>
	/// Short DTOs replace the navigations one for one, with no ForeignKey attributes, so whatever
	/// maps into this DTO must fill each nested object and its inherited id and keep them
	/// consistent.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	public CatalogueCommonShortDto? Catalogue { get; set; }
	public MerchandiseCommonShortDto? Merchandise { get; set; }
	public BatchNumberCommonShortDto? BatchNumber { get; set; }
	public LinkingKeyCommonShortDto? LinkingKey { get; set; }
	public CurrencyCommonShortDto? Currency { get; set; }
	public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
	public ConsentCommonShortDto? ProposerConsent { get; set; }
	public ConsentCommonShortDto? TransactionConsent { get; set; }
	public ConsentCommonShortDto? ObjectConsent { get; set; }
	public ActionCommonShortDto? Action { get; set; }
	public EventCommonShortDto? Event { get; set; }
	public ActivityCommonShortDto? Activity { get; set; }
	public ContractCommonShortDto? Contract { get; set; }
	public BarcodeCommonShortDto? Barcode { get; set; }
	public ScaleBaseCommonShortDto? ScaleBase { get; set; }
	public StatusCommonShortDto? CurrentStatus { get; set; }
	public CommStatusCommonShortDto? CurrentCommStatus { get; set; }	
	public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
	public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

//* Represents a complete view of the PromotionCommon entity, with short properties for Navigational Properties
public class PromotionCommonShortDto : PromotionCommonBase
{
}

//* Represents a complete view of the PromotionCommon, excluding Navigational Properties
public class PromotionCommonModel : PromotionCommonBase
{
}
