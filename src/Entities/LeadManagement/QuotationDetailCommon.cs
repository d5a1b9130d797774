/*
 * Describes a single quotation line in the same layout as the quotation header: an abstract base
 * with every scalar and key id, and QuotationDetailCommon adding interface-typed navigations bound
 * by ForeignKey strings. A line carries merchandise, catalogue, unit and scheduling references
 * plus its own price, discount, surcharge and tax values. All of these are stored as set, with no
 * arithmetic between them. ScaleBaseId is the only non-nullable key id declared here, so unlike
 * the other links it must hold a value on every line.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.LeadManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Services;


namespace Zennovik.Core.Domain.Entities.LeadManagement;

/// <summary>
/// The synchronization block repeats the header's field for field, but this class adds IsAccount,
/// IsGoods, IsService and IsProduct and has no QuotationNo.
/// </summary>
public abstract class QuotationDetailCommonBase : MainSubCategoryBaseEntity, IQuotationDetail
{
    /// <summary>
    /// The fixed key differs from the quotation header's; the empty setter discards assignments, so
    /// reads always return it.
    /// </summary>
    public override int ConsentKey { get { return 10006; } set { } }

    // ** Basic Entity FOREIGN KEYS
    public Guid? SubcategoryTypeId { get; set; }

    #region Foreign Keys for Entities
    public Guid? CurrencyId { get; set; }
    /// <summary>
    /// MerchandisesId is paired with the navigation Merchandise only through the ForeignKey string,
    /// because the names differ; renaming either side needs the string updated.
    /// </summary>
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    /// <summary>
    /// SubWizardId gets no navigation in QuotationDetailCommon, while SubWizardConsentId does.
    /// </summary>
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    #endregion
    #region Fields for Entities
    /// <summary>
    /// These are nullable three-state flags, and nothing here ties them to each other or to the
    /// IsGoods, IsService and IsProduct flags below.
    /// </summary>
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    #endregion

    #region Foreign Keys for ComplexTypes

    /// <summary>
    /// The barcode is a free string kept beside MerchandisesId, and nothing checks that it matches
    /// the linked merchandise.
    /// </summary>
    public string? MerchandiseBarcode { get; set; }
    /// <summary>
    /// This is the only non-nullable key id in this class, so under EF Core conventions the
    /// ScaleBase relationship is required and every line must reference a scale base.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// UnitQuantity is an int, so fractional quantities cannot be stored here; QTYRatio is a
    /// separate nullable decimal that this code never applies to it.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    /// <summary>
    /// The ForeignKey on WorkingShift repeats this exact spelling, so the property and that string
    /// must change together.
    /// </summary>
    public Guid? WorkingShhiftId { get; set; }

    /// <summary>
    /// Price, the discount and surcharge amounts and subtotals, and PriceSubtotal are non-nullable
    /// and default to 0. TaxPercentage and TaxAmount are nullable, so a missing tax reads as null
    /// rather than 0. No member computes a subtotal or tax from the others.
    /// </summary>
    public decimal Price { get; set; }
    public decimal DiscountAmount { get; set; }
    public decimal DiscountSubtotal { get; set; }
    public decimal SurchargeAmount { get; set; }
    public decimal SurchargeAmountSubtotal { get; set; }
    public decimal? TaxPercentage { get; set; }
    public decimal? TaxAmount { get; set; }
    public decimal PriceSubtotal { get; set; }
    #endregion

    #region Fields for ComplexTypes

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    #endregion


    #region >>>>> IDataSynchronization
                // ** Basic Entity FOREIGN KEYS
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// The column is declared jsonb but typed as string, so the text is stored unparsed by this
    /// code and PostgreSQL rejects invalid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// This holds a two-point line segment, not a numeric length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// StartDateTime reads as DateTime.MinValue until set, while EndDateTime may stay null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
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
    /// <summary>
    /// CurrentState defaults to 0, and nothing here keeps it in step with the two status ids.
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
    /// Version and SyncId are marked as database-generated identity values, assigned by the
    /// database on insert.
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
    #endregion <<<<< IDataSynchronization
}

/// <summary>
/// This is the persisted line. Several navigations share a target interface, so the ForeignKey
/// strings are what keep those relationships apart.
/// </summary>
public class QuotationDetailCommon : QuotationDetailCommonBase, IMainSubCategoryBaseEntity
{
    #region FOREIGN KEYS
    #region Foreign Keys for Entities
    /// <summary>
    /// SubcategoryType and SubCategory both target ISubCategory, through different key names.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }
    [ForeignKey("MerchandisesId")]
    public IMerchandise? Merchandise { get; set; }
    /// <summary>
    /// Catalogue and ChildCatalogue both target ICatalogue, through CatalogueId and
    /// ChildCatalogueId.
    /// </summary>
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }
    [ForeignKey("SubWizardConsentId")]
    public IConsent? SubWizardConsent { get; set; }
    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; }
    #endregion
    #region Foreign Keys for ComplexTypes

    /// <summary>
    /// The navigation is nullable even though its key is not, so it can be null when the related
    /// row is not loaded while ScaleBaseId still holds a value.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; }

    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }

    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; }
    #endregion
    #endregion

    #region >>>>> IDataSynchronization
    #region Foreign Keys for ComplexTypes

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Four navigations in this class target IConsent (sub-wizard, proposer, transaction, object),
    /// each distinguished only by its ForeignKey string.
    /// </summary>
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
    #endregion
    #region Foreign Keys for Entities

    /// <summary>
    /// As on the header, IEmployee and IEmployer each appear three times and IUser twice, for
    /// approval, creation and modification.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #region Foreign Key Shadow
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
    #endregion <<<<< IDataSynchronization
}
