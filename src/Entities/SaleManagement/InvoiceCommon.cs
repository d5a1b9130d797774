/*
 * Declares PostgreSQL-backed shapes for invoices, invoice details and merchandise. They use Npgsql
 * point, segment and tsvector types, jsonb text columns and EF Core mapping attributes.
 * InvoiceDetailCommonBase and MerchandiseCommonBase hold only scalar columns: ids, amounts,
 * timing, routing, state, approval, sync and audit fields. InvoiceDetailCommon adds navigations
 * over the detail columns, each bound to its id property by the name string in [ForeignKey].
 * InvoiceCommonDto and InvoiceDetailCommonDto instead carry short DTO summaries of the same
 * relations. No method computes anything; defaults come only from property initializers and the
 * fixed ConsentKey getters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    // IInvoice.cs
    public class InvoiceCommonDto : InvoiceCommonBase
    {
        // Relational navigation properties
        public ConsentCommonShortDto InvoiceConsent { get; set; }
        /// <summary>
        /// Every relation here is a short DTO, so an invoice passed out carries summaries of
        /// related records rather than their full graphs; nothing in this class fills them, and
        /// each stays null until assigned.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share one DTO type but are separate relations, so each
        /// needs its own value.
        /// </summary>
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public AdvisorCommonShortDto Advisor { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public PaymentMethodCommonShortDto PaymentMethod { get; set; }
        public ServiceHourCommonShortDto ServiceHour { get; set; }
        public SellerCommonShortDto Seller { get; set; }
        public CustomerCommonShortDto Customer { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// Three more consent summaries sit beside InvoiceConsent, one each for proposer,
        /// transaction and object; none is derived from another.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and audit relations come in employee and employer pairs, plus created and
        /// modified users, so each action has several actor slots that can be set independently of
        /// one another.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    // IInvoice.cs
    public class InvoiceCommonShortDto : InvoiceCommonBase
    {

    }

    // IInvoice.cs
    public class InvoiceCommonModel : InvoiceCommonBase
    {

    }

    // IInvoiceDetail.cs
    public abstract class InvoiceDetailCommonBase : MainSubCategoryBaseEntity, IInvoiceDetail
    {
        /// <summary>
        /// The getter always returns 10508 and the setter discards its value, so assigning
        /// ConsentKey never changes it, whether a mapper, a deserializer or plain code does the
        /// assigning; every type derived from this base reports the same key.
        /// </summary>
        public override int ConsentKey { get => 10508; set { } }

        // 🔹 IInvoiceDetail
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// These relation ids are nullable, so a detail can be saved with any of them unset; most
        /// have a matching navigation in InvoiceDetailCommon, bound by the exact property name.
        /// </summary>
        public Guid? CurrencyId { get; set; }
        public Guid? MerchandisesId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }
        public Guid? ChoiceLabelId { get; set; }

        /// <summary>
        /// Stored as text on the detail itself, in a column apart from MerchandisesId, so it keeps
        /// its own value whatever later happens to the linked merchandise row.
        /// </summary>
        public string? MerchandiseBarcode { get; set; }

        public Guid ScaleBaseId { get; set; }  // Scale Unit Base i.e kg, m, KW
        /// <summary>
        /// Read together with ScaleBaseId, a UnitQuantity of 2 over a kg scale base describes 2 kg;
        /// it is a separate figure from OrderQuantity.
        /// </summary>
        public int UnitQuantity { get; set; } // Represent i.e the 1, 2 in 1kg or 2cm respectively

        public Guid? ChildCatalogueId { get; set; }

        /// <summary>
        /// Nullable and never read or written in this file; null leaves the ratio unset rather than
        /// meaning zero.
        /// </summary>
        public decimal? QTYRatio { get; set; }
        public Guid? ServiceHourId { get; set; }
        /// <summary>
        /// This exact spelling is bound literally by the [ForeignKey] string on WorkingShift, so
        /// renaming the property means changing that string too, or EF Core can no longer find the
        /// key.
        /// </summary>
        public Guid? WorkingShhiftId { get; set; }
        /// <summary>
        /// Money and count fields default to zero and are stored as given. No member here derives
        /// DiscountSubtotal, SurchargeAmountSubtotal, TaxAmount or PriceSubtotal from Price and
        /// OrderQuantity, so code that sets one must keep the others consistent itself.
        /// </summary>
        public decimal Price { get; set; } = 0m;

        public decimal DiscountAmount { get; set; } = 0m;
        public decimal DiscountSubtotal { get; set; } = 0m;


        public decimal SurchargeAmount { get; set; } = 0m;
        public decimal SurchargeAmountSubtotal { get; set; } = 0m;

        /// <summary>
        /// Unlike the other amounts, the tax fields are nullable, so an unset tax reads as null
        /// rather than zero; totals across lines need to handle null explicitly.
        /// </summary>
        public decimal? TaxPercentage { get; set; }
        public decimal? TaxAmount { get; set; }
        public int OrderQuantity { get; set; } = 0;

        public decimal PriceSubtotal { get; set; } = 0m;


        public string? ImagePath { get; set; }
        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; } = InfographicType.Default;
        /// <summary>
        /// Consent-path ids come in pairs, each consent id next to the id of the record it covers
        /// (proposer, transaction, object). Only the three consent ids and PrivacyPolicyId have
        /// navigations in InvoiceDetailCommon.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        // 🔹 Record<string, object>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } // jsonb

        // 🔹 IUserGeolocation
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        /// <summary>
        /// Npgsql maps these to PostgreSQL point and lseg, so Distance is a line segment between
        /// two points, not a numeric length; any length has to be computed from it.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        // 🔹 IProcessTimer
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; } = DateTime.UtcNow;
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Held as zone-name text only; StartDateTime and the other times stay as set, and nothing
        /// here converts them with this zone.
        /// </summary>
        public string? HLCTimeZone { get; set; } = "Africa/Lagos"; // Default to Lagos time zone

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        // 🔹 IFlexDataRoute
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // 🔹 IMassTransitRoute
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


        // 🔹 ITransactionStatus 
        public Guid? ParentCorrelationId { get; set; }    // External reference to parent
        public Guid? CorrelationId { get; set; }            // Auto-assigned reference to current state activity
        public Guid? TrackingNumber { get; set; }         // Auto-assigned

        public Guid? ActionId { get; set; }               // External reference to transitional state activity
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        public int CurrentState { get; set; } = 0;        // Auto-assigned by activity (enum: Added = 0, Modified = 1, etc.)
        public Guid? CurrentStatusId { get; set; }            // Auto-assigned by activity
        public Guid? CurrentCommStatusId { get; set; }        // Auto-assigned by activity

        // 🔒 DATA CATEGORY
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        // 🔹 IApprobationBase
        public Certification Certification { get; set; } = Certification.NotCertified;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // 🔹 IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // PostgreSQL now automatically assigns values
        public int Version { get; set; }  // Ensures EF Core does not change this value

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }  // Ensures EF Core does not change this value

        /// <summary>
        /// Sync flags start false. Timestamp, like StartDateTime, takes the clock reading at
        /// construction and is not assigned by the database.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        // 🔹 IUserBase
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// With CreatedByUserId, these and the employee and employer ids below are the audit keys.
        /// Each has a navigation of the same stem in InvoiceDetailCommon.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        // 🔹 IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    // IInvoiceDetail.cs
    public class InvoiceDetailCommon : InvoiceDetailCommonBase, IMainSubCategoryBaseEntity
    {
        // Relational Navigation Path based on IInvoiceDetail

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Each [ForeignKey] string names the id property that holds this relation's key, matched
        /// by exact name; renaming either side without the other breaks the binding.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// The navigation and its key differ in name (Merchandise against MerchandisesId), so the
        /// attribute string is what joins them.
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public IMerchandise? Merchandise { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("SubWizardConsentId")]
        public IConsent? SubWizardConsent { get; set; }


        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }


        /// <summary>
        /// Declared nullable, but bound to ScaleBaseId, which is a non-nullable Guid, so EF Core
        /// treats this relation as required.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }

        /// <summary>
        /// ChildCatalogue and Catalogue both point at ICatalogue through different keys; the
        /// explicit key names keep the two relations apart.
        /// </summary>
        [ForeignKey("ChildCatalogueId")]
        public ICatalogue? ChildCatalogue { get; set; }


        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }


        /// <summary>
        /// Binds to WorkingShhiftId as spelled on the base class, while the navigation name uses
        /// the other spelling.
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift? WorkingShift { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        /// <summary>
        /// SubWizardConsent, ProposerConsent, TransactionConsent and ObjectConsent are four
        /// separate relations to IConsent, each kept apart by its own key column.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }


        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        // IActionBase
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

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
        /// Approver, creator and modifier each resolve through separate employee, employer and, for
        /// creator and modifier, user keys, so these navigations can point at different records.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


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

    }

    // IInvoiceDetail.cs
    public class InvoiceDetailCommonDto : InvoiceDetailCommonBase
    {
        // Relational navigation properties
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        /// <summary>
        /// Together with SubcategoryType above, these names match InvoiceDetailCommon's 29
        /// navigations one for one, but each holds a short DTO. The class also inherits every id
        /// column from InvoiceDetailCommonBase, so a DTO carries both a key and its summary, and
        /// the two can disagree if only one is updated.
        /// </summary>
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public MerchandiseCommonShortDto Merchandise { get; set; }
        public CatalogueCommonShortDto Catalogue { get; set; }
        public ConsentCommonShortDto SubWizardConsent { get; set; }
        public ChoiceCommonShortDto ChoiceLabel { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public CatalogueCommonShortDto ChildCatalogue { get; set; }
        public ServiceHourCommonShortDto ServiceHour { get; set; }
        public WorkingShiftCommonShortDto WorkingShift { get; set; }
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

    // IInvoiceDetail.cs
    public class InvoiceDetailCommonShortDto : InvoiceDetailCommonBase
    {

    }

    // IInvoiceDetail.cs
    public class InvoiceDetailCommonModel : InvoiceDetailCommonBase
    {

    }

    // IMerchandise.cs
    public abstract class MerchandiseCommonBase : MainSubCategoryBaseEntity, IMerchandise
    {

        /// <summary>
        /// Merchandise repeats the detail base's column groups for timing, routing, state,
        /// approval, sync and audit, but has no pricing or quantity-per-order fields.
        /// </summary>
        public Guid? MerchandiseConsentId { get; set; }

        /// <summary>
        /// Fixed the same way as the detail's key: reads always return 10500, and writes are
        /// ignored.
        /// </summary>
        public override int ConsentKey { get => 10500; set { } }


        public Guid? SubcategoryTypeId { get; set; }    //SubCategory Type... A Visional Label
        public Guid? CatalogueId { get; set; }         //Catalogue... A Visional Label
        public string? Heading { get; set; }

        public int? HeadingLingoKey { get; set; }

        public Guid? BarcodeId { get; set; }
        /// <summary>
        /// Non-nullable tsvector columns for PostgreSQL full-text search. Each instance parses its
        /// own default at construction so the property starts non-null, and nothing here fills
        /// NormalizedKeywords from MetaKeywords.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; } = NpgsqlTypes.NpgsqlTsVector.Parse(string.Empty);

        public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; } = NpgsqlTypes.NpgsqlTsVector.Parse(string.Empty);

        public int? MetaKeywordsLingoKey { get; set; }


        /// <summary>
        /// BarcodeValue text and BarcodeId are stored separately, and nothing here keeps them in
        /// step.
        /// </summary>
        public string? BarcodeValue { get; set; }

        /// <summary>
        /// ScaleUnit is a non-nullable int and UnitValue a nullable one. Neither is derived from
        /// the other, and the invoice detail's UnitQuantity is stored apart from both.
        /// </summary>
        public Guid ScaleBaseId { get; set; }  // Scale Unit Base i.e kg, m, KW
        public int ScaleUnit { get; set; } // Represent i.e the 1, 2 in 1kg or 2cm respectively
        public int? UnitValue { get; set; } // Represent i.e the 1, 2 in 1kg or 2cm respectively
        public Guid? StockConditionId { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }


        public InfographicType Infographic { get; set; } = InfographicType.Default;


        //ConsentPath other meant for policy management . Just meta data depicting relatedness to other entities
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        // 🔹 IUserGeolocation
        public Guid? GeoLocationId { get; set; }

        // 🔹 IProcessTimer
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; } = DateTime.UtcNow;
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; } = "Africa/Lagos"; // Default to Lagos time zone


        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } // jsonb

        /// <summary>
        /// These use the same PostgreSQL point and lseg mapping as on the invoice detail, so
        /// Distance is again a segment rather than a number.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        // 🔹 IFlexDataRoute
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // 🔹 IMassTransitRoute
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


        // 🔹 IStateful
        public Guid? ParentCorrelationId { get; set; }    // External reference to parent
        public Guid? CorrelationId { get; set; }            // Auto-assigned reference to current state activity
        public Guid? TrackingNumber { get; set; }         // Auto-assigned

        public Guid? ActionId { get; set; }               // External reference to transitional state activity
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        public int CurrentState { get; set; } = 0;        // Auto-assigned by activity (enum: Added = 0, Modified = 1, etc.)
        public Guid? CurrentStatusId { get; set; }            // Auto-assigned by activity
        public Guid? CurrentCommStatusId { get; set; }        // Auto-assigned by activity

        // 🔒 DATA CATEGORY
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        

        // 🔹 IApprobationBase
        public Certification Certification { get; set; } = Certification.NotCertified;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Database-assigned as on the invoice detail: PostgreSQL sets both on insert, and an
        /// unsaved instance holds 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] // PostgreSQL now automatically assigns values
        public int Version { get; set; }  // Ensures EF Core does not change this value
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }  // Ensures EF Core does not change this value
        /// <summary>
        /// Sync flags default to false, and Timestamp takes the construction time in UTC rather
        /// than a database value.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        // 🔹 IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        // 🔹 IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }



}
