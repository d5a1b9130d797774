/*
 * Defines the stored shape of an order and three companion shapes built on it. The abstract base
 * holds scalar columns for the order's parties, money totals, lifecycle flags, geographic route
 * and timing, recurrence schedule, message envelope, state, approval, sync and audit fields. The
 * entity class adds navigation properties tied to those ids by ForeignKey names. The full DTO
 * carries short DTOs under the same names, and the short DTO and request model add nothing. Ids
 * live once in the base, and each derived shape decides how linked records travel.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;


namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    public abstract class OrderCommonBase : MainSubCategoryBaseEntity, IOrder
    {
        /// <summary>
        /// The order-level consent is separate from the proposer, transaction and object consents
        /// further down, and each of them has its own navigation in the entity class.
        /// </summary>
        public Guid? OrderConsentId { get; set; }
        /// <summary>
        /// Fixed at 10505 with a setter that discards its value, so every order reports this key
        /// whatever a mapper or caller assigns. It differs from the key that the showcase formation
        /// types report.
        /// </summary>
        public override int ConsentKey { get => 10505; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// A database-assigned identity value, so an order has no real OrderNo until it is
        /// inserted. A number set in code before the first save is not the one stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OrderNo { get; set; }
        /// <summary>
        /// Advisor, seller and customer are separate optional parties, and each gets its own
        /// navigation in the entity class.
        /// </summary>
        public Guid? AdvisorId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? PaymentMethodId { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? SellerId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// The totals are stored values, not derived ones. No code here computes GrandTotal from
        /// PriceTotal, TaxTotal, DiscountTotal and SurchargeTotal, so a caller that changes any of
        /// them must recompute GrandTotal itself. Decimal keeps amounts free of binary
        /// floating-point rounding.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        public decimal SurchargeTotal { get; set; }
        [DataType("timestamptz")]
        public DateTime? OrderDate { get; set; }
        [DataType("timestamptz")]
        public DateTime? DeliveryDate { get; set; }
        public decimal PriceTotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal GrandTotal { get; set; }
        /// <summary>
        /// These are four independent nullable flags. Nothing here makes them mutually exclusive,
        /// so an order can be marked as both quotation and invoice, and null stays distinct from
        /// false.
        /// </summary>
        public bool? IsLead { get; set; }
        public bool? IsQuotation { get; set; }
        public bool? IsOrdered { get; set; }
        public bool? IsInvoice { get; set; }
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

        /// <summary>
        /// A jsonb column, so the database rejects a route that is not valid JSON. The property
        /// itself is an unchecked string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, an x,y pair. The start, current and end
        /// positions are each optional and are not checked against Route.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Holds an NpgsqlLSeg, a segment between two points mapped to the PostgreSQL lseg type,
        /// rather than a numeric length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        /// <summary>
        /// NumberOfSlots and NumberOfShifts are optional counts with no range check, so zero or
        /// negative values are accepted by this type.
        /// </summary>
        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        #region " MassTransit section"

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
        #endregion

        #region " Enhanced state machine section "

        public Guid? ActionId { get; set; }


        public Guid? EventId { get; set; }


        public Guid? ActivityId { get; set; }


        public Guid? ContractId { get; set; }

        /// <summary>
        /// A raw int stored beside CurrentStatusId and CurrentCommStatusId. Nothing in these
        /// classes keeps them consistent, so a state change must update each one explicitly.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion


        #region " Scheduler section "
        /// <summary>
        /// Year is required while every finer field is optional, so a schedule can be pinned only
        /// as tightly as needed. Nothing here checks that DayOfMonth, HourOfDay or MinOfHour fall
        /// in calendar ranges, or that they agree with DayOfYear and WeekOfYear.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        /// <summary>
        /// Frequency, Interval, Occurrence and CronExpression are stored side by side. Nothing here
        /// validates the cron text or reconciles it with the structured fields.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion

        #region " Approval section "
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false and not yet set. ApprovedOn and the
        /// approver ids are optional columns that no code here ties to this flag.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion


        #region " Data synchronization section "
        /// <summary>
        /// Version and SyncId are identity columns filled by the database on insert and read back
        /// by EF Core, so values set in code before the first save are not kept.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion


        #region " User section "
        /// <summary>
        /// Orders record their creator and last modifier both as users and as employee/employer
        /// pairs, six audit ids in all, each set independently. The showcase formation types have
        /// only the employee and employer pairs.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        #endregion


        #region " Employee section "
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
    // --------------------------------------------------------------------
    // OrderCommon Entity
    // --------------------------------------------------------------------
    public class OrderCommon : OrderCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// ForeignKey names the base property as a plain string, so renaming an id in
        /// OrderCommonBase requires updating the matching string here.
        /// </summary>
        [ForeignKey("OrderConsentId")]
        public IConsent? OrderConsent { get; set; }

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Bound to SubCategoryId rather than SubcategoryTypeId, so this navigation and
        /// SubcategoryType are independent and may reference different sub-categories.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("AdvisorId")]
        public IAdvisor? Advisor { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        [ForeignKey("PaymentMethodId")]
        public IPaymentMethod? PaymentMethod { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        [ForeignKey("SellerId")]
        public ISeller? Seller { get; set; }

        [ForeignKey("CustomerId")]
        public ICustomer? Customer { get; set; }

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

        /// <summary>
        /// The user navigations exist only on orders and sit alongside the employee and employer
        /// ones, one navigation per audit id.
        /// </summary>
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
    // --------------------------------------------------------------------
    /// <summary>
    /// DTO model for representing OrderCommon Entity
    /// </summary>
    public class OrderCommonDto : OrderCommonBase
    {

        /// <summary>
        /// Each property reuses the entity's navigation name but holds a short DTO, so a serialized
        /// order carries compact summaries of linked records. The raw ids remain available from the
        /// inherited base.
        /// </summary>
        public ConsentCommonShortDto? OrderConsent { get; set; }
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public AdvisorCommonShortDto? Advisor { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }

        public PaymentMethodCommonShortDto? PaymentMethod{ get; set; }

        public ServiceHourCommonShortDto? ServiceHour { get; set; }

        public SellerCommonShortDto? Seller { get; set; }
        public CustomerCommonShortDto? Customer { get; set; }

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
    // --------------------------------------------------------------------
    /// <summary>
    /// Short DTO model for representing OrderCommon Entity
    /// </summary>
    public class OrderCommonShortDto : OrderCommonBase
    {


    }
    // --------------------------------------------------------------------
    /// <summary>
    /// Request model for representing OrderCommon Entity
    /// </summary>
    public class OrderCommonModel : OrderCommonBase
    {
    }
}
