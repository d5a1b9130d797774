/*
 * Describes a quotation as one persisted record and three transfer shapes, all built on one
 * abstract base that holds every scalar column and foreign-key id. QuotationCommon adds navigation
 * properties typed as interfaces. Each navigation is tied to a base key id through a ForeignKey
 * attribute whose string must match that property's name exactly. QuotationCommonDto replaces
 * those navigations with short DTO types under the same names. QuotationCommonShortDto and
 * QuotationCommonModel add nothing. No member holds logic beyond the fixed ConsentKey, so totals,
 * flags and state values stay exactly as callers set them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.LeadManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Services;

namespace Zennovik.Core.Domain.Entities.LeadManagement;

/// <summary>
/// Because the class is abstract, only the derived classes are instantiated, so a column added here
/// appears in all four shapes at once.
/// </summary>
public abstract class QuotationCommonBase : MainSubCategoryBaseEntity, IQuotation
{
    /// <summary>
    /// Reads always return the fixed key, and the empty setter discards any assignment, so a mapper
    /// or deserializer that writes this property leaves it unchanged.
    /// </summary>
    public override int ConsentKey { get { return 10005; } set { } }

    // ** Basic Entity FOREIGN KEYS
    public Guid? SubcategoryTypeId { get; set; }

    // ** Basic Entity FIELDS
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int QuotationNo { get; set; }

    #region Foreign Keys for Entities
    /// <summary>
    /// Key ids are nullable Guids, so each link is optional and may stay null; QuotationCommon
    /// pairs each id in this group with a navigation except WizardId.
    /// </summary>
    public Guid? AdvisorId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? PaymentMethodId { get; set; }
    public Guid? WizardConsentId { get; set; }
    public Guid? WizardId { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? SellerId { get; set; }
    #endregion


    #region Foreign Keys for ComplexTypes
    public Guid? ClientConsentId { get; set; }
    /// <summary>
    /// ClientId has no navigation in QuotationCommon, so the client is reached only through this
    /// id; ClientConsentId is paired with ClientConsent.
    /// </summary>
    public Guid? ClientId { get; set; }
    #endregion

    #region Fields for Entities
    /// <summary>
    /// Header totals are plain stored decimals that default to 0; nothing in these classes sums
    /// them from QuotationDetailCommon lines or derives GrandTotal from the others.
    /// </summary>
    public decimal DiscountTotal { get; set; }
    public decimal SurchargeTotal { get; set; }
    public decimal PriceTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal GrandTotal { get; set; }
    /// <summary>
    /// Stage flags are separate nullable booleans, each with three states (null, true, false), and
    /// nothing here stops more than one from being true at once.
    /// </summary>
    public bool? IsLead { get; set; }
    public bool? IsQuotation { get; set; }
    public bool? IsOrdered { get; set; }
    public bool? IsInvoice { get; set; }
    #endregion

    #region Fields for ComplexTypes
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    #endregion


    #region >>>>> IDataSynchronization
                // ** Basic Entity FOREIGN KEYS
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Proposer, transaction and object each come as a consent id and a plain id; only the consent
    /// ids get navigations in QuotationCommon.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// The column is declared jsonb but the property is typed as string, so this code never parses
    /// it; PostgreSQL rejects text that is not valid JSON and may normalise what it stores.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Despite its name this holds a line segment given by two points, not a numeric length;
    /// nothing here computes a length from it.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// StartDateTime is non-nullable, so it reads as DateTime.MinValue until set, while EndDateTime
    /// may be null.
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

    /// <summary>
    /// Same jsonb-as-string storage as Route.
    /// </summary>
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
    /// CurrentState is a non-nullable int defaulting to 0, held beside the two status ids; nothing
    /// here keeps the number and the status links in step.
    /// </summary>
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
    /// Version and SyncId, like QuotationNo, are marked as database-generated identity values, so
    /// the database assigns them on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These flags are non-nullable and default to false, unlike the nullable flags above.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is not set anywhere in these classes.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// The audit ids form created/modified pairs for user, employee and employer; all six are
    /// nullable and none is filled in by these classes.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion <<<<< IDataSynchronization

}

/// <summary>
/// This is the persisted form. Each navigation is bound to its key through ForeignKey, so the
/// pairing does not depend on name matching.
/// </summary>
public class QuotationCommon : QuotationCommonBase, IMainSubCategoryBaseEntity
{
    #region FOREIGN KEYS
    #region Foreign Keys for Entities
    /// <summary>
    /// SubcategoryType and SubCategory both target ISubCategory, so two relationships reach the
    /// same kind of record, and only their ForeignKey strings keep them apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Each ForeignKey string must equal the name of a key property; renaming a key without
    /// updating its string breaks the pairing.
    /// </summary>
    [ForeignKey("AdvisorId")]
    public IAdvisor? Advisor { get; set; }
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }
    [ForeignKey("PaymentMethodId")]
    public IPaymentMethod? PaymentMethod { get; set; }
    [ForeignKey("WizardConsentId")]
    public IConsent? WizardConsent { get; set; }
    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; }
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }
    #endregion
    #region Foreign Keys for ComplexTypes
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }
    #endregion
    #endregion

    #region >>>>> IDataSynchronization
    #region Foreign Keys for ComplexTypes

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Five navigations in this class target IConsent (wizard, client, proposer, transaction,
    /// object), each told apart only by its ForeignKey string.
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
    /// Approval, creation and modification each link to an employee and an employer, and creation
    /// and modification also link to a user, so IEmployee and IEmployer each appear three times and
    /// IUser twice.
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

/// <summary>
/// Transfer shape. It keeps every base field and the navigation names of QuotationCommon, but uses
/// short DTO types without ForeignKey attributes and does not implement IMainSubCategoryBaseEntity.
/// </summary>
public class QuotationCommonDto : QuotationCommonBase
{
    #region FOREIGN KEYS
    #region Foreign Keys for Entities
    /// <summary>
    /// Each short DTO and its id in the base are independent nullable properties, so one can be set
    /// while the other is null.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public AdvisorCommonShortDto? Advisor { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public PaymentMethodCommonShortDto? PaymentMethod { get; set; }
    public ConsentCommonShortDto? WizardConsent { get; set; }
    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    public SellerCommonShortDto? Seller { get; set; }
    #endregion
    #region Foreign Keys for ComplexTypes
    public ConsentCommonShortDto? ClientConsent { get; set; }
    #endregion
    #endregion

    #region >>>>> IDataSynchronization
    #region Foreign Keys for ComplexTypes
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
    #endregion
    #region Foreign Keys for Entities
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #region Foreign Keys Shadow
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
    #endregion <<<<< IDataSynchronization
}
/// <summary>
/// Adds no members, so it carries only the base fields: ids, totals and flags, with no linked
/// objects.
/// </summary>
public class QuotationCommonShortDto : QuotationCommonBase
{
    #region Constructors
    #endregion Constructors

    #region Properties
    #endregion Properties
}


/// <summary>
/// Also adds no members; its shape is the same as QuotationCommonShortDto apart from the type name.
/// </summary>
public class QuotationCommonModel : QuotationCommonBase
{
    #region Constructors
    #endregion Constructors

    #region Properties
    #endregion Properties

    #region Member Functions
    #endregion Member Functions
}
