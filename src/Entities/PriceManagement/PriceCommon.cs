/*
 * Defines the price record in four shapes that share one abstract base: a persisted entity with
 * navigation properties, a full DTO that replaces those with short DTOs, and two empty subclasses
 * that carry the base columns only. The base holds the published, selling and cost prices, margin
 * and reserve as plain stored decimals. It also holds a start and end time with duration and
 * delay, PostgreSQL geometric locations, and the same messaging, workflow, approval and sync
 * fields as the weight-based record. Each navigation on the entity is bound by a ForeignKey
 * attribute to its ID on the base, so both must be renamed together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    #region Price    
    /// <summary>
    /// Implements IPrice, the type the weight-based record uses for its Price navigation. A
    /// property added here reaches the entity, both DTOs and the model.
    /// </summary>
    public abstract class PriceCommonBase : MainSubCategoryBaseEntity, IPrice
    {
        /// <summary>
        /// Assignments are ignored and reads always return 11200, so this record kind's key stays
        /// fixed and distinct from the weight-based 11210.
        /// </summary>
        public override int ConsentKey { get => 11200; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// Unlike the weight-based record, the price carries both a BarcodeId link and a free
        /// BarcodeValue string. The two are stored independently, and nothing here keeps them in
        /// step.
        /// </summary>
        public Guid? BarcodeId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// The only non-nullable reference key declared on this base, so an unset value stays the
        /// Guid default rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        /// <summary>
        /// The four prices are stored as set, since no code here computes ProfitMargin or
        /// SellingUnitPrice from the others; the caller must keep them consistent. As non-nullable
        /// decimals they read 0 when unset, whereas ReservePrice can be null when none is given.
        /// </summary>
        public decimal PublishUnitPrice { get; set; }
        public decimal SellingUnitPrice { get; set; }
        public decimal CostPrice { get; set; }
        public decimal ProfitMargin { get; set; }
        public decimal? ReservePrice { get; set; }
        /// <summary>
        /// Nullable, so null is a third state distinct from false.
        /// </summary>
        public bool? IsPriceOnRequest { get; set; }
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
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } //useful for flutter integration
        /// <summary>
        /// NpgsqlPoint and NpgsqlLSeg are the Npgsql types for PostgreSQL point and lseg values.
        /// Distance is therefore a segment between two points, not a number, and any length has to
        /// be computed from its endpoints.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }


        /// <summary>
        /// No navigation property matches GeoLocationId on the entity or the DTO below, so it is
        /// held as a bare key.
        /// </summary>
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON for the row to be
        /// stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The message-routing fields from here through ReplyToQueue are plain stored values with
        /// no behaviour in this class.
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that reads 0 when unset. It is kept apart from the
        /// nullable CurrentStatusId and CurrentCommStatusId links.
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
        /// Version in the server begins where by client is updated
        /// mentioned subsequently on every previous version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are both marked as generated by the database on insert, so their
        /// values come from the database rather than from the code that builds the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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
    /// The persisted shape, with one navigation per reference ID, each bound by a ForeignKey string
    /// that must match the property name on the base.
    /// </summary>
    public class PriceCommon : PriceCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Binds to SubCategoryId rather than SubcategoryTypeId, so the two ISubCategory
        /// navigations are independent references.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }
        /// <summary>
        /// Barcode pairs only with BarcodeId; the BarcodeValue string on the base is not tied to
        /// it.
        /// </summary>
        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; }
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
        /// <summary>
        /// The action, event, activity and contract links are all optional because their keys are
        /// nullable.
        /// </summary>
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
        /// <summary>
        /// Approval, creation and modification each keep an employee and an employer reference, and
        /// either may be null.
        /// </summary>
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
    /// View model to be used at the front-end (service-client)
    /// Or for serialization/deserialization to and from JSON
    /// Uses strings for referenced entities instead of IDs
    /// Data annottaions enables swagger and other annotations enables
    /// Entity validation and metadata
    /// </summary>
    public class PriceCommonDto : PriceCommonBase
    {
        /// <summary>
        /// Each navigation mirrors the entity's under the same name as a short DTO, while the
        /// inherited IDs stay present, so the key and its summary travel together.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CatalogueCommonShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        /// <summary>
        /// Only the price shapes carry a Barcode summary, matching the BarcodeId that the
        /// weight-based base does not declare.
        /// </summary>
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

    /// <summary>
    /// A view model to be used at the front-end (service-client)
    /// to lessen data transferred. It specifies only display properties
    /// Uses strings for referenced entities instead of IDs
    /// Data annottaions enables swagger and other annotations enables
    /// Entity validation and metadata
    /// </summary>
    public class PriceCommonShortDto : PriceCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, this is an empty concrete subclass exposing just the base columns,
    /// without navigations.
    /// </summary>
    public class PriceCommonModel : PriceCommonBase
    {
    }
    #endregion



}
