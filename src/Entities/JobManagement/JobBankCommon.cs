/*
 * Defines one record shape for a job in four forms over an abstract base that holds its pricing,
 * scheduling, location, messaging, routing, approval and synchronization fields. The entity form
 * binds each navigation property to a base Guid? id through a ForeignKey attribute. The Dto form
 * keeps the same property names but uses short Dto objects. The ShortDto and Model forms add
 * nothing, so they carry ids only. Locations use Npgsql's point and line-segment types, and Route
 * and ExtendedData are stored as jsonb text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.LeadManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement;

/// <summary>
/// Shared by the entity and all transfer shapes, so any field added here appears in each of them;
/// navigation objects stay in the subclasses because their types differ.
/// </summary>
public abstract class JobBankCommonBase : MainSubCategoryBaseEntity, IJobBank
{
    // override inherited getter-only properties with get/set
    //    To ensure effectivity of JobBankEntity creation for those subcategories that need special regulation over
    //    the generic
    public override int ConsentKey
    {
        get { return 30203; } // lingo key 'Job'
        // The setter discards the value, so every instance reads the constant above whatever is
        // assigned.
        set { }
    }

    /// <summary>
    /// Marked for the database to generate on insert, so the stored number comes from the database
    /// rather than from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int JobBankNo { get; set; }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Nullable, so a job can exist without a winning quotation; the entity form resolves it
    /// through WinningQuote.
    /// </summary>
    public Guid? WinningQuoteId { get; set; }

    // message instance
    public string? Message { get; set; }

    public int? MessageLingoKey { get; set; } // message class (Lingo) to govern the instance of Message
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsApparatus { get; set; } // whether payload sensitive (for deliveryMethods through Product)

    /// <summary>
    /// A DateTimeOffset keeps its UTC offset with the value, whereas the other time fields in this
    /// class are DateTime or TimeSpan.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }

    public bool? IsShiftSlot { get; set; }
    /// <summary>
    /// IsBidding and BiddingLastDate are independent nullable fields; nothing here requires a last
    /// date when bidding is on.
    /// </summary>
    public bool? IsBidding { get; set; }

    [DataType("timestamptz")]
    public DateTime? BiddingLastDate { get; set; }

    public bool? IsLocationTracking { get; set; }

    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? PaymentMethodId { get; set; }
    /// <summary>
    /// The price figures are held as given and this class computes none of them, so MinPrice not
    /// exceeding MaxPrice, and TaxAmount and GrandTotal matching the other figures, hold only if
    /// the code that sets them makes it so.
    /// </summary>
    public decimal? MinPrice { get; set; }
    public decimal? MaxPrice { get; set; }
    public decimal? AgreedPrice { get; set; }
    public decimal? TaxPercentage { get; set; }
    public decimal? TaxAmount { get; set; }
    public decimal? DepositAmount { get; set; }
    /// <summary>
    /// Not nullable, unlike the other amounts, so an unset total reads 0.
    /// </summary>
    public decimal GrandTotal { get; set; }
    public bool? IsProvisionalSale { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are separate keys that the entity form resolves to LinkIn and
    /// LinkOut; the predecessor and successor flags beside them are not tied to either key in this
    /// class.
    /// </summary>
    public Guid? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public bool? IsSuccessor { get; set; }
    public Guid? LinkOutId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; } // path of icon image, folder path fixed

    public InfographicType Infographic { get; set; } // for Asset Path icon image

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the text must be valid JSON; unlike ExtendedData it
    /// is declared without a nullable marker.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    
    /// <summary>
    /// Npgsql maps NpgsqlPoint to the PostgreSQL point type, an X/Y pair; each of the three
    /// locations is optional.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// An NpgsqlLSeg holds two endpoints rather than a number, so any length has to be computed
    /// from its Start and End by whoever reads it.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    #region TransitRoute

    /// <summary>
    /// The only required time field: when unset it reads DateTime.MinValue, while EndDateTime,
    /// TimeDuration and Delay may be null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    /// <summary>
    /// Nothing here derives TimeDuration from StartDateTime and EndDateTime, so the three can
    /// disagree unless the writer keeps them aligned.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    public string? HLCTimeZone { get; set; }
    /// <summary>
    /// Slot and shift counts are nullable, so null means not given, which is distinct from 0.
    /// </summary>
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    #endregion

    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    #region Interface FlexDataRoute

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; } // header section in transit message
    public string? MessageType { get; set; } // to overcome probably message-collision with other brokers
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; } // required for recipent path on publish
    public bool? IsPersisted { get; set; }



    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    #endregion

    public int? AccountingKey { get; set; }

    #region TransitRoute

    /// <summary>
    /// The correlation and tracking ids are plain nullable Guids with no navigation in the entity
    /// form, unlike ActionId through ContractId below them.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Reads 0 when unset and is held apart from CurrentStatusId; this class keeps no link between
    /// them.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    /// <summary>
    /// Four independent nullable flags; nothing here makes them exclusive, so a job can be marked
    /// as several kinds at once or as none.
    /// </summary>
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

    #region DataSynchronization

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }

    //is Download Denotes entity can be downloaded. (e.g. for offline use cases on the client side)
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region EntityProcessingBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// The persisted form: each navigation below names, through its ForeignKey attribute, the base
/// Guid? id it is loaded by, and only this form implements IMainSubCategoryBaseEntity.
/// </summary>
public class JobBankCommon : JobBankCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Two separate keys lead to ISubCategory, so a job can reference two different subcategory
    /// rows; SubCategoryId is inherited rather than declared in JobBankCommonBase.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))] // SubcategoryType->SubCategory
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))] // SubCategory
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(WinningQuoteId))] public IQuotation? WinningQuote { get; set; }

    /// <summary>
    /// Client, contractor, proposer, transaction and object consents all share IConsent, so each
    /// role keeps its own key.
    /// </summary>
    [ForeignKey(nameof(ClientConsentId))] public IConsent? ClientConsent { get; set; }

    [ForeignKey(nameof(ContractorConsentId))]
    public IConsent? ContractorConsent { get; set; }

    [ForeignKey(nameof(CurrencyId))]
    public ICurrency? Currency { get; set; }

    [ForeignKey(nameof(PaymentMethodId))]
    public IPaymentMethod? PaymentMethod { get; set; }

    /// <summary>
    /// LinkIn and LinkOut share ILinkingKey, so the two directions are told apart only by their
    /// separate keys.
    /// </summary>
    [ForeignKey(nameof(LinkInId))] // navigation property to entity(s) LinkIn
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey(nameof(LinkOutId))] // navigation property to entity(s) LinkOut
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))] public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))] public IConsent? ObjectConsent { get; set; }

    #region TransitRoute

    [ForeignKey(nameof(ActionId))] public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))] public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))] public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))] public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion

    #region EntityProcessingBase

    /// <summary>
    /// Approval may name an employee, an employer or both, each through its own nullable key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))] public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))] public IUser? ModifiedByUser { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Mirrors the entity's navigation names with short Dto types, so nested objects serialize in their
/// short form.
/// </summary>
public class JobBankCommonDto : JobBankCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public QuotationCommonShortDto? WinningQuote { get; set; }
    public ConsentCommonShortDto? ClientConsent { get; set; }
    public ConsentCommonShortDto? ContractorConsent { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public PaymentMethodCommonShortDto? PaymentMethod { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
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
/// Adds no members, so it carries the inherited scalars and ids without nested objects.
/// </summary>
public class JobBankCommonShortDto : JobBankCommonBase
{
    // Note !!! POST, PATCH, PUT, GET(Multiple) & all other methods return ..ShortDto objects
    // to produce FK objects in a short format in JSON body
}

/// <summary>
/// Same shape as JobBankCommonShortDto: only the inherited base members.
/// </summary>
public class JobBankCommonModel : JobBankCommonBase
{
    // see note above in JobBankCommonShortDto region
}
