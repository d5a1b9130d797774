/*
 * Defines the stored shape of a price regulator record for Entity Framework Core over PostgreSQL,
 * plus three views of it. The abstract base holds every scalar column: reference ids, calculation
 * values, the messaging route, correlation, lifecycle, approval, sync and audit fields, and a
 * jsonb ExtendedData document. PriceRegulatorCommon adds navigation properties, each bound by a
 * ForeignKey attribute to an id property on the same row, so a related object is reached through
 * that stored id. PriceRegulatorCommonDto keeps the same ids but carries short DTO copies of the
 * related records instead. The ShortDto and Model classes add nothing and expose only the base
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PriceManagement;

public abstract class PriceRegulatorCommonBase : MainSubCategoryBaseEntity, IPriceRegulator
{
    /// <summary>
    /// The getter always returns the fixed key 11201 and the setter discards whatever is assigned,
    /// so a mapper or deserializer that writes this property leaves it unchanged; the promotion
    /// base overrides it the same way with 11206.
    /// </summary>
    public override int ConsentKey { get => 11201; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? MerchandiseId { get; set; }
	public Guid? CurrencyId { get; set; }
    public Guid? PriceId { get; set; }
    public Guid? BarcodeId { get; set; }
    /// <summary>
    /// Unlike the other reference ids this one is not nullable, so every record must carry a scale
    /// base key, which makes the ScaleBase relation below a required one.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// Both bounds are optional and may be null independently; this type enforces no ordering
    /// between the minimum and the maximum.
    /// </summary>
    public decimal? ScaleBaseMinValue { get; set; }
    public decimal? ScaleBaseMaxValue { get; set; }
    public decimal CalculationValue { get; set; }
    public decimal DonationPercentage { get; set; }
    public bool? IsPercentage { get; set; }
    public bool? IsSurcharge { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }    
    public InfographicType Infographic { get; set; }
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
    /// <summary>
    /// The route fields, Headers included, are plain nullable string and number columns, so any
    /// structure inside them is neither parsed nor validated by this type.
    /// </summary>
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// DataType records the custom type name timestamptz as metadata on the property; it is a
    /// different attribute from the Column(TypeName) used for the jsonb column above.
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
    /// Version and SyncId are both marked as identity columns, so their values come from the
    /// database when a row is inserted, not from the code that builds the entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a non-nullable DateTime and lacks the timestamptz tag that ExpirationTime and
    /// ApprovedOn carry.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    //* Know who edited the data first
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }    
    //* Know who edited the data last
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

//* Represents a partial view of the PriceRegulatorCommon entity used mainly for read operations
public class PriceRegulatorCommon: PriceRegulatorCommonBase, IMainSubCategoryBaseEntity
{

	/// <summary>
	/// Each navigation names its key property by string, so renaming an id in the base class
	/// without updating the matching string here breaks that relation's mapping.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }
	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }
	[ForeignKey("CatalogueId")]
	public ICatalogue? Catalogue { get; set; }
	[ForeignKey("MerchandiseId")]
	public IMerchandise? Merchandise { get; set; }
	[ForeignKey("CurrencyId")]
	public ICurrency? Currency { get; set; }
	[ForeignKey("PriceId")]
	public IPrice? Price { get; set; }
	[ForeignKey("BarcodeId")]
	public IBarcode? Barcode { get; set; }
	/// <summary>
	/// ScaleBase is declared nullable but its key ScaleBaseId is not, so a stored record always
	/// refers to a scale base even when this property has not been loaded.
	/// </summary>
	[ForeignKey("ScaleBaseId")]
	public IScaleBase? ScaleBase { get; set; }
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

//* Represents a complete view of the PriceRegulatorCommon entity, including Inquiry and Updates for Navigational Properties
public class PriceRegulatorCommonDto : PriceRegulatorCommonBase
{
	/// <summary>
	/// These DTO navigations have no ForeignKey attributes and sit beside the inherited id
	/// properties, so an id and its nested short DTO are separate values that whoever fills the DTO
	/// must keep consistent.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	public CatalogueCommonShortDto? Catalogue { get; set; }
	public MerchandiseCommonShortDto? Merchandise { get; set; }
	public CurrencyCommonShortDto? Currency { get; set; }
	public PriceCommonShortDto? Price { get; set; }
	public BarcodeCommonShortDto? Barcode { get; set; }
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
	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

//* Represents a complete view of the PriceRegulatorCommon entity, with short properties for Navigational Properties
public class PriceRegulatorCommonShortDto : PriceRegulatorCommonBase
{
}

//* Represents a complete view of the PriceRegulatorCommon, excluding Navigational Properties
public class PriceRegulatorCommonModel : PriceRegulatorCommonBase
{
}
