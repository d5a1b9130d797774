/*
 * Defines the stored shape of a product in layers. An abstract base holds every scalar column:
 * make, barcode and scale links, keywords with a PostgreSQL full-text vector, range and stacking
 * numbers, jsonb payloads, and the shared routing, state, approval and audit fields. An entity
 * subclass adds interface-typed navigations bound to those ids through ForeignKey attributes.
 * Empty DTO and model subclasses reuse the base and carry no related objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain.Entities.CatalogueManagement
{

    /// <summary>
    /// Holds the columns shared by ProductCommon and its DTO and model views. Of its links, only
    /// ScaleBaseId is non-nullable.
    /// </summary>
    public abstract class ProductCommonBase : MainSubCategoryBaseEntity, IProduct
    {
        /// <summary>
        /// Always 19020, written as a literal, unlike the multiplied form in the account-management
        /// classes. The empty setter discards any assigned value.
        /// </summary>
        public override int ConsentKey { get => 19020; set { } }
        public Guid? SubcategoryTypeId { get; set; } = null!;
        /// <summary>
        /// Optional links, where null means no make or barcode row. BarcodeValue below is a
        /// separate text field; no code here keeps it in step with BarcodeId.
        /// </summary>
        public Guid? MakeId { get; set; } = null!;
        public Guid? BarcodeId { get; set; } = null!;
        public string? MetaKeywords { get; set; } = null!;
        /// <summary>
        /// Uses Npgsql's tsvector type, so the property maps to a PostgreSQL full-text search
        /// vector rather than plain text. It starts null.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; } = null!;
        public int? MetaKeywordsLingoKey { get; set; } = null!;
        public string? BarcodeValue { get; set; } = null!;
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; } = 0;
        /// <summary>
        /// RangeFrom and RangeTo are decimals that both start at 0. Nothing in these classes checks
        /// that RangeFrom does not exceed RangeTo.
        /// </summary>
        public decimal RangeFrom { get; set; } = 0;
        public decimal RangeTo { get; set; } = 0;
        public int StackLimit { get; set; } = 0;
        public int StackPriority { get; set; } = 0;
        public string? ImagePath { get; set; } = null!;
        public string? Icon { get; set; } = null!;
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// A nullable jsonb column, unlike ExtendedData, so it may be left null. When set, it must
        /// be valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; } = null!;
        public Guid? PrivacyPolicyId { get; set; } = null!;
        public Guid? ProposerConsentId { get; set; } = null!;
        public Guid? ProposerId { get; set; } = null!;
        public Guid? TransactionConsentId { get; set; } = null!;
        public Guid? TransactionId { get; set; } = null!;
        public Guid? ObjectConsentId { get; set; } = null!;
        public Guid? ObjectId { get; set; } = null!;

        /// <summary>
        /// Declared non-nullable but starts null; null! only silences the compiler warning, and any
        /// stored value must be valid JSON for the jsonb column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; } = null!;
        public string ExchangeName { get; set; } = null!;
        public string RoutingKey { get; set; } = null!;
        public string Headers { get; set; } = null!;
        public string MessageType { get; set; } = null!;
        public int? Priority { get; set; } = null!;
        public string ReplyToQueue { get; set; } = null!;
        public bool? IsPersisted { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } = null!;
        public int? AccountingKey { get; set; } = 0;
        public Guid? ParentCorrelationId { get; set; } = null!;
        public Guid? CorrelationId { get; set; } = null!;
        public Guid? TrackingNumber { get; set; } = null!;
        public Guid? ActionId { get; set; } = null!;
        public Guid? EventId { get; set; } = null!;
        public Guid? ActivityId { get; set; } = null!;
        public Guid? ContractId { get; set; } = null!;
        /// <summary>
        /// Stored as an int defaulting to TransactionState.Supports' numeric value, with no check
        /// that later values are defined enum members.
        /// </summary>
        public int CurrentState { get; set; } = (int)TransactionState.Supports;
        public Guid? CurrentStatusId { get; set; } = null!;
        public Guid? CurrentCommStatusId { get; set; } = null!;
        public Certification Certification { get; set; } = Certification.NotDefine;
        public bool? IsRequisite { get; set; } = null!;
        public bool? IsApproved { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; } = null!;
        public Guid? ApprovedByEmployeeId { get; set; } = null!;
        public Guid? ApprovedByEmployerId { get; set; } = null!;

        /// <summary>
        /// Version and SyncId are produced by the database on insert, so the 0 defaults are
        /// placeholders to read back after saving, not values to assign.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = false;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        public Guid? CreatedByUserId { get; set; } = null!;
        public Guid? ModifiedByUserId { get; set; } = null!;
        public Guid? CreatedByEmployeeId { get; set; } = null!;
        public Guid? CreatedByEmployerId { get; set; } = null!;
        public Guid? ModifiedByEmployeeId { get; set; } = null!;
        public Guid? ModifiedByEmployerId { get; set; } = null!;
    }



    /// <summary>
    /// Adds Make and Barcode navigations beyond those of the account-management entities. As there,
    /// each ForeignKey string must match its id property's name exactly.
    /// </summary>
    public class ProductCommon: 
        ProductCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; } = null!;

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; } = null!;

        [ForeignKey("MakeId")]
        public IMake? Make { get; set; } = null!;

        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; } = null!;

        /// <summary>
        /// The only non-nullable navigation here, mirroring the non-nullable ScaleBaseId, so a
        /// product needs an existing scale row to be saved.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; } = null!;

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; } = null!;

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; } = null!;

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; } = null!;

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; } = null!;

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; } = null!;

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; } = null!;

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; } = null!;

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; } = null!;

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; } = null!;
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; } = null!;

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; } = null!;

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; } = null!;

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; } = null!;

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; } = null!;

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; } = null!;
    }




    /// <summary>
    /// Carries scalar columns only, so copying a product into it keeps MakeId, BarcodeId and
    /// ScaleBaseId but not the related objects.
    /// </summary>
    public class ProductCommonShortDto : 
        ProductCommonBase
    {
    }



    /// <summary>
    /// Adds nothing to the short DTO, so both expose the same members.
    /// </summary>
    public class ProductCommonDto : 
        ProductCommonShortDto
    {
    }



    /// <summary>
    /// A scalar-only view of the base, inheriting the fixed ConsentKey of 19020.
    /// </summary>
    public class ProductCommonModel : 
        ProductCommonBase {}

}
