/*
 * Overhead distribution records have the same layering as overhead records: an abstract base of
 * scalar columns and ids, a persisted entity with navigation properties, a DTO with short
 * summaries, and a short DTO and model that add nothing. The base keeps a distribution's own cost
 * figures: an expense ratio and a running expense total next to regular, maximum and minimum
 * amounts. These are all plain decimals that nothing here computes or checks against each other.
 * The routing, saga, state, schedule, approval, synchronisation and audit fields match the
 * overhead base field for field, but are declared separately rather than inherited from it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{

    /// <summary>
    /// A record of overhead distribution base
    /// </summary>
    public abstract class OverheadDistributionCommonBase : MainSubCategoryBaseEntity, IOverheadDistribution
    {
        /// <summary>
        /// ConsentKey always returns 70041, and assignments are discarded, so every distribution
        /// record reports the same key whatever value is loaded into it. The value differs from the
        /// 70040 returned by the overhead base.
        /// </summary>
        public override int ConsentKey { get => 70041; set { } }

        /// <summary>
        /// The subcategory type and currency ids are nullable, so a distribution can be stored
        /// without them; OverheadDistributionCommon supplies the matching navigations.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// FiscalYear and the schedule's Year are separate plain ints that nothing here keeps in
        /// step, and both read as zero until set.
        /// </summary>
        public int FiscalYear { get; set; }

        public string BarcodeValue { get; set; }

        /// <summary>
        /// Unit of costs, profits total amount multiplier
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// Scale unit of measure
        /// </summary>
        public int ScaleUnit { get; set; }

        /// <summary>
        /// Number quantity of scale units
        /// </summary>
        public int? UnitValue { get; set; }

        /// <summary>
        /// Variable distribution ratio of total expense
        /// </summary>
        public decimal ExpenseRatio { get; set; }

        /// <summary>
        /// Running direct expenses total
        /// </summary>
        public decimal ExpenseRunningTotal { get; set; }

        /// <summary>
        /// Distribution regular costs amount
        /// </summary>
        public decimal NormalExpenseAmount { get; set; }

        /// <summary>
        /// Distribution maximum costs amount
        /// </summary>
        public decimal MaxExpenseAmount { get; set; }

        /// <summary>
        /// Distribution minimum costs amount
        /// </summary>
        public decimal MinExpenseAmount { get; set; }

        /// <summary>
        /// Unlike the overhead base, this base has no IsFixedOverhead flag and no NumberQuantity.
        /// Its variable part is held in ExpenseRatio and ExpenseRunningTotal above, and nothing
        /// here recomputes the running total when the amounts change.
        /// </summary>
        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Both scheduling flags are nullable, so "not set" stays distinct from false.
        /// </summary>
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerId, TransactionId and ObjectId each sit beside their consent id, but only the
        /// consent ids get navigation properties in the entity.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// ExtendedData is mapped to a PostgreSQL jsonb column, which accepts only valid JSON text,
        /// so writers must store well-formed JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }


        //-- TransitRoute begin--
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers is one string, so any key and value layout inside it is up to whoever writes and
        /// reads it.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The attribute tags the expiration time with the custom data type name timestamptz, the
        /// PostgreSQL timestamp-with-time-zone type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        //-- TransitRoute end--

        //-- SagaMessageType base--
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId, CorrelationId and TrackingNumber are independent nullable Guids, so
        /// any of them can be absent.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }
        //-- SagaMessageType base--

        //-- StateFul begin for bookables --
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a plain int with no navigation, and it reads as zero until it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        //-- StateFul end for bookables --

        //-- ScheduleDimension begin--
        public int Year { get; set; }
        /// <summary>
        /// Apart from Year, every schedule field is nullable, so a schedule may set any subset of
        /// them, including only a cron expression.
        /// </summary>
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// This property shares its name with the System.DayOfWeek type. C# picks the type where a
        /// type is expected and this property where a value is expected.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        //-- ScheduleDimension end--

        //-- ApprobationBase begin--
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// ApprovedOn is nullable and independent of IsApproved, so nothing here requires a date
        /// when approval is true.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        //-- ApprobationBase end--

        //-- DataSynchronizationBase begin--
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int Version { get; set; }

        /// <summary>
        /// The `new` modifier on Version above hides an inherited member, so code that sees the
        /// record through a base-type reference reads the base Version. Version and SyncId are both
        /// marked as database-generated identity values, so Entity Framework expects the database
        /// to assign them on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        //Broadcasts recorded state changes
        public bool IsBroadcast { get; set; }

        //The record change timestamp from peers 
        public DateTime Timestamp { get; set; }

        //The record clients are requested a delta data download 
        public bool IsDownload { get; set; }

        //A delta (missing changes) data to serve to clients
        public bool IsDeltaServe { get; set; }
        //-- DataSynchronizationBase end--

        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// The audit ids are all nullable, so a creation or modification can be attributed to a
        /// user, an employee, an employer, or any combination.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }


    /// <summary>
    /// Each navigation property below is bound to its id by the ForeignKey attribute's string,
    /// which must match the id property's name exactly. Renaming either side alone breaks the
    /// pairing.
    /// </summary>
    public class OverheadDistributionCommon : OverheadDistributionCommonBase, IMainSubCategoryBaseEntity, IBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// The ScaleBase navigation is nullable while ScaleBaseId is not, so the id is always
        /// present even when the related record has not been loaded.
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

        /// <summary>
        /// Only the status and comm status ids get navigations; CurrentState stays a bare number.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit navigations mirror the base's audit ids one for one, for creation,
        /// modification and approval.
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
            

    /// <summary>
    /// The DTO mirrors every navigation of OverheadDistributionCommon under the same name as a
    /// short DTO summary, so the two can be matched by property name. These properties are declared
    /// without ?, unlike the entity's.
    /// </summary>
    public class OverheadDistributionCommonDto : OverheadDistributionCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
 
    }


    /// <summary>
    /// The short DTO carries only the base fields, without related-record summaries.
    /// </summary>
    public class OverheadDistributionCommonShortDto : OverheadDistributionCommonBase
    {

    }
      
    
    /// <summary>
    /// The model, like the short DTO, adds no members and carries only the base fields.
    /// </summary>
    public class OverheadDistributionCommonModel : OverheadDistributionCommonBase
    {

    }

}
