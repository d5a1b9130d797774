/*
 * Defines the lead record in three shapes that share one abstract set of columns. LeadCommonBase
 * holds every scalar, key and PostgreSQL-typed value. LeadCommon adds navigation properties tied
 * to those keys through ForeignKey attributes. LeadCommonDto swaps each navigation for a short DTO
 * with the same property name. LeadCommonShortDto and LeadCommonModel add nothing, so they carry
 * only the base columns. A column changed in the base reaches all four derived types at once,
 * which keeps the entity and its DTOs in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Abstract, so only the entity, DTO and model classes below are ever instantiated; it combines
    /// the inherited sub-category entity base with the ILead contract.
    /// </summary>
    public abstract class LeadCommonBase : MainSubCategoryBaseEntity, ILead
    {
        /// <summary>
        /// Sets nothing, so every property starts from its initializer or its type default.
        /// </summary>
        protected LeadCommonBase()
        {
        }
        /// <summary>
        /// The getter always returns 10002 and the setter discards any value, so assigning
        /// ConsentKey has no effect; LeadDetailCommonBase returns 10003, so the two bases report
        /// different keys through the same property.
        /// </summary>
        public override int ConsentKey { get => 10002; set { } }
        public Guid? SubcategoryTypeId { get; set; } = null;

        /// <summary>
        /// Marked as a database identity, so the store supplies LeadNo on insert; Version and
        /// SyncId below are marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LeadNo { get; set; }
        /// <summary>
        /// Null means no linked record; AdvisorId, WinningQuotationId, CurrencyId, PaymentMethodId
        /// and WizardConsentId each have a matching navigation in LeadCommon, while WizardId stays
        /// a bare key.
        /// </summary>
        public Guid? AdvisorId { get; set; } = null;
        public Guid? WinningQuotationId { get; set; } = null;
        public Guid? CurrencyId { get; set; } = null;
        public Guid? PaymentMethodId { get; set; } = null;
        public Guid? WizardConsentId { get; set; } = null;
        public Guid? WizardId { get; set; } = null;
        /// <summary>
        /// Three-valued flags: null is distinct from false, so callers must treat an unset answer
        /// separately from a negative one.
        /// </summary>
        public bool? IsQualified { get; set; }
        public bool? IsOpenQuotation { get; set; }
        public bool? IsBidding { get; set; }
        /// <summary>
        /// Nothing here ties this deadline to IsBidding, so a date can be present while IsBidding
        /// is false or null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; } = null;

        public Guid? ServiceHourId { get; set; } = null;
        public Guid? ClientConsentId { get; set; } = null;
        /// <summary>
        /// ClientId has no navigation in LeadCommon, unlike ClientConsentId, so it is stored as a
        /// bare key.
        /// </summary>
        public Guid? ClientId { get; set; } = null;

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Npgsql geometric types mapping to PostgreSQL polygon, point and lseg. MaxDistance is a
        /// segment between two points rather than a number, so any length must be computed from its
        /// endpoints.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// Stored as jsonb, so PostgreSQL rejects text that is not valid JSON; the same holds for
        /// Route and ExtendedData below.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        //Object Fields
       
        public Guid? PrivacyPolicyId { get; set; } = null;
        /// <summary>
        /// PrivacyPolicyId and the three consent ids get navigations in LeadCommon; ProposerId,
        /// TransactionId and ObjectId stay bare keys, each paired with the consent id just before
        /// it.
        /// </summary>
        public Guid? ProposerConsentId { get; set; } = null;
        public Guid? ProposerId { get; set; } = null;
        public Guid? TransactionConsentId { get; set; } = null;
        public Guid? TransactionId { get; set; } = null;
        public Guid? ObjectConsentId { get; set; } = null;
        public Guid? ObjectId { get; set; } = null;

        //Location
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } = null;
        /// <summary>
        /// Start, current and end positions; Distance, like MaxDistance, is an lseg point pair, and
        /// GeoLocationId has no navigation.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        //Time
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, so an unset value reads DateTime.MinValue; EndDateTime,
        /// TimeDuration and Delay may be null, and nothing keeps them consistent with the start.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        //Choice Fields
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }


        //Transit Fields
        public string? ExchangeName { get; set; } = null;
        /// <summary>
        /// Message-routing fields are all nullable and start null, so they stay empty until
        /// assigned; Headers holds everything in one string.
        /// </summary>
        public string? RoutingKey { get; set; } = null;
        public string? Headers { get; set; } = null;
        public string? MessageType { get; set; } = null;
        public int? Priority { get; set; } = null;
        public string? ReplyToQueue { get; set; } = null;
        public bool? IsPersisted { get; set; } = null;
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; } = null;

        public Guid? ParentCorrelationId { get; set; } = null;
        public Guid? CorrelationId { get; set; } = null;
        public Guid? TrackingNumber { get; set; } = null;

        public Guid? ActionId { get; set; } = null;
        public Guid? EventId { get; set; } = null;
        public Guid? ActivityId { get; set; } = null;
        public Guid? ContractId { get; set; } = null;
        /// <summary>
        /// CurrentState is a plain int defaulting to 0, separate from the two status keys, which do
        /// resolve to IStatus and ICommStatus navigations in LeadCommon.
        /// </summary>
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; } = null;
        public Guid? CurrentCommStatusId { get; set; } = null;

        //ApprobationBase
        public Certification Certification { get; set; }
        /// <summary>
        /// IsApproved and ApprovedOn are not coupled here, and the approver can be recorded as an
        /// employee, an employer or both, through two separate keys.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; } = null;
        public Guid? ApprovedByEmployerId { get; set; } = null;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The sync flags default to false, and Timestamp is non-nullable, so a record never
        /// assigned one reads DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // Tracking
        public Guid? CreatedByUserId { get; set; } = null;
        /// <summary>
        /// Creator and modifier can each be a user, an employee or an employer; the six keys are
        /// independent, and each has a navigation in LeadCommon.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; } = null;
        public Guid? CreatedByEmployeeId { get; set; } = null;
        public Guid? CreatedByEmployerId { get; set; } = null;
        public Guid? ModifiedByEmployeeId { get; set; } = null;
        public Guid? ModifiedByEmployerId { get; set; } = null;
    }

    /// <summary>
    /// Each ForeignKey attribute names its key property by string, so renaming a key in the base
    /// without updating the string breaks the mapping.
    /// </summary>
    public class LeadCommon : LeadCommonBase, IMainSubCategoryBaseEntity
    {
        #region References
 
        /// <summary>
        /// SubcategoryType and SubCategory are both ISubCategory but use different keys;
        /// SubCategory is the only navigation declared non-nullable.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("AdvisorId")]
        public IAdvisor? Advisor { get; set; }
        [ForeignKey("WinningQuotationId")]
        public IQuotation? WinningQuotation { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        [ForeignKey("PaymentMethodId")]
        public IPaymentMethod? PaymentMethod { get; set; }
        /// <summary>
        /// WizardConsent, ClientConsent, ProposerConsent, TransactionConsent and ObjectConsent all
        /// point at IConsent through separate keys, so one lead can reference up to five consents.
        /// </summary>
        [ForeignKey("WizardConsentId")]
        public IConsent? WizardConsent { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }
        [ForeignKey("ClientConsentId")]
        public IConsent? ClientConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
       
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Action, Event, Activity and Contract each resolve one nullable key from the base, so any
        /// of them may be absent.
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        // Tracking 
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
        #endregion References
    }

    /// <summary>
    /// Inherits every base column and replaces each LeadCommon navigation with a short DTO of the
    /// same name, without ForeignKey attributes; SubCategory stays non-nullable as in the entity.
    /// </summary>
    public class LeadCommonDto : LeadCommonBase
    {

        #region References
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public AdvisorCommonShortDto? Advisor { get; set; }
        public QuotationCommonShortDto? WinningQuotation { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }

        public PaymentMethodCommonShortDto? PaymentMethod { get; set; }
        public ConsentCommonShortDto? WizardConsent { get; set; }
        public ServiceHourCommonShortDto? ServiceHour { get; set; }
        public ConsentCommonShortDto? ClientConsent { get; set; }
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
        #endregion References
    }

    /// <summary>
    /// Adds nothing to the base, so it carries the lead's own columns with no linked objects.
    /// </summary>
    public class LeadCommonShortDto : LeadCommonBase
    {

    }

    /// <summary>
    /// Also empty: it holds the same members as LeadCommonShortDto and differs only by type.
    /// </summary>
    public class LeadCommonModel : LeadCommonBase 
    {

    }
}
