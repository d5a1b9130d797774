/*
 * Models a week-of-year calendar entry with the same layered pattern as the other entities. An
 * abstract base holds persisted fields and defaults, an entity's ForeignKey attributes bind each
 * Guid key to a navigation, and a DTO swaps those navigations for short DTOs; an empty short DTO
 * and model complete the set. Besides the shared consent, messaging, approval and audit fields,
 * the base holds the week's date range, its position in the quarter and year, and a set of
 * scheduling fields. All week figures are plain stored values, and nothing here derives them from
 * StartDateTime.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.UiManagement
{
    public abstract class WeekOfYearCommonBase : MainSubCategoryBaseEntity, IWeekOfYear
    {
        #region Additional Props
        /// <summary>
        /// Always returns ConsentList.WeekOfYear as an int; any assigned value is thrown away by
        /// the empty setter.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentList.WeekOfYear; } set { } }
        public Guid? SubcategoryTypeId { get; set; }
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        public int WeekOfQuarter { get; set; }
        /// <summary>
        /// Stored, not computed, so the value stays as written and does not shift as time passes
        /// unless the row is updated.
        /// </summary>
        public int WeeksFromNow { get; set; }
        /// <summary>
        /// A decimal share of the year with no range enforced here, so whether it holds a fraction
        /// such as 0.25 or a figure such as 25 depends on what is written to it.
        /// </summary>
        public decimal WeekPercentageOfYear { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.Relative;
        public Guid? ProposerConsentId { get; set; }
        public new Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public new Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// As with ProposerId and TransactionId above, new gives this class its own nullable
        /// member, hiding any inherited ObjectId when accessed through this type.
        /// </summary>
        public new Guid? ObjectId { get; set; }
        /// <summary>
        /// This is a jsonb column, so PostgreSQL refuses a non-null value here that is not valid
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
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
        /// Stored as an int with no enum check, so any number can be assigned; new entries start at
        /// StateCode.Original.
        /// </summary>
        public int CurrentState { get; set; } = (int)StateCode.Original;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is required, while the finer calendar parts below are nullable, so an entry can set
        /// only the levels it needs. For example, it can hold Year plus WeekOfYear with DayOfMonth
        /// left null.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        /// <summary>
        /// None of the scheduling fields are checked against each other here, so a row can hold a
        /// CronExpression and a Frequency together.
        /// </summary>
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// Fully qualified so the type is System.DayOfWeek, where Sunday is 0 and Saturday is 6,
        /// rather than the property of the same name or a same-named type from the imported
        /// namespaces.
        /// </summary>
        public System.DayOfWeek? DayOfWeek { get; set; }
        public Certification Certification { get; set; } = Certification.Raw;
        public bool? IsRequisite { get; set; } = null;
        public bool? IsApproved { get; set; } = null;
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats this, like SyncId below, as generated by the database on insert, so the
        /// defaults only apply before the first save.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = Constants.DefaultVersion;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = Constants.DefaultSyncId;
        public bool IsBroadcast { get; set; } = Constants.DefaultIsBroadcast;
        public DateTime Timestamp { get; set; } = Constants.DefaultTimestamp;
        public bool IsDownload { get; set; } = Constants.DefaultIsDownload;
        public bool IsDeltaServe { get; set; } = Constants.DefaultIsDeltaServe;
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; } = null;
        public Guid? ModifiedByEmployerId { get; set; } = null;
        #endregion
    }
    /// <summary>
    /// Binds each Guid key to its navigation; SubcategoryType and SubCategory share the target type
    /// ISubCategory and stay separate relationships only through their different key names.
    /// </summary>
    public class WeekOfYearCommon : WeekOfYearCommonBase, IMainSubCategoryBaseEntity
    {
        #region Additional Props
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
    /// <summary>
    /// Has the same navigations as WeekOfYearCommon, but typed as short DTOs and without ForeignKey
    /// attributes.
    /// </summary>
    public class WeekOfYearCommonDto: WeekOfYearCommonBase
    {
        #region Additional Props
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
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
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }
    #region Common Short DTO
    /// <summary>
    /// Adds nothing, so it carries only the fields of WeekOfYearCommonBase.
    /// </summary>
    public class WeekOfYearCommonShortDto: WeekOfYearCommonBase
    {
    }
    #endregion
    #region Common Model
    public class WeekOfYearCommonModel : WeekOfYearCommonBase
    {
    }
    #endregion
}
