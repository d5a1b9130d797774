/*
 * Defines a service-hour detail record in four forms that share one abstract base of scalar
 * columns. ServiceHourDetailCommon is the persisted entity and adds interface-typed navigations,
 * each bound by a ForeignKey attribute to a key on the base. ServiceHourDetailCommonShortDto
 * exposes the same relations as nested short DTOs, and ServiceHourDetailCommonDto inherits it
 * unchanged. ServiceHourDetailCommonModel takes only the base, so it carries the keys but no
 * related objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public abstract class ServiceHourDetailCommonBase : MainSubCategoryBaseEntity, IServiceHourDetail
    {
        /// <summary>
        /// The empty setter drops assignments, so ConsentKey always reads 90211. The working-slot
        /// base returns 90212 instead.
        /// </summary>
        public override int ConsentKey
        {
            get { return 90211; }
            set { }
        }
        public Guid? ServiceHourId { get; set; }
        public Guid EmployeeLeaveId { get; set; }
		public Guid? ServiceHourTypeId { get; set; }
        public Guid CalendarSlotId { get; set; }
        public Guid? HolidayId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsShiftSlot { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? ContractHours { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? ApprovedLeaveHours { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? AllocatedHours { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? AvailableHours { get; set; }
        public bool? IsStartEndLocation { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// The routing, exchange, header, message-type, priority, reply-queue and persistence
        /// fields are stored as plain columns. Headers is a single string, so any set of headers
        /// must be serialised into it by the caller and parsed again on read.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? ExchangeName { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, an (x, y) pair of doubles, so each
        /// location occupies one column rather than two numeric ones.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// NpgsqlLSeg is a line segment, so Distance stores two endpoints rather than a number. For
        /// a segment from (0,0) to (3,4), the length of 5 has to be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// The jsonb column type makes PostgreSQL parse the string on write, so Route must hold
        /// valid JSON text. ExtendedData below follows the same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, so an unset value is stored as DateTime's default of
        /// 0001-01-01 00:00:00. EndDateTime and TimeDuration, by contrast, may be null.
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is required and defaults to 0, while the finer calendar parts are optional. None of
        /// them is range-checked or derived from StartDateTime here, so a caller that fills both
        /// must keep them consistent.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; } 
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression can all be set at once. These classes
        /// do not choose between a cron string and the frequency fields, so whatever reads them
        /// decides the precedence.
        /// </summary>
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert. While they hold 0,
        /// the int default, EF Core leaves them out of the insert and reads the generated values
        /// back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public DateTime Timestamp { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
    /// <summary>
    /// Adds one navigation per optional key on the base, each bound through a ForeignKey attribute
    /// that names that key. The navigations are typed as interfaces, so no concrete related class
    /// is referenced here.
    /// </summary>
    public class ServiceHourDetailCommon : ServiceHourDetailCommonBase, IMainSubCategoryBaseEntity
    {
       
        /// <summary>
        /// SubCategory is bound to SubCategoryId. Unlike the other navigations, it has no
        /// counterpart on ServiceHourDetailCommonShortDto.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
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
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Mirrors the entity's navigations with nested short DTOs of the related records, so a
    /// serialised result carries related summaries rather than only keys. The Guid keys inherited
    /// from the base are still present alongside them.
    /// </summary>
    public class ServiceHourDetailCommonShortDto : ServiceHourDetailCommonBase
    {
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
    /// <summary>
    /// Adds nothing to the short DTO, so the two types serialise to the same fields.
    /// </summary>
    public class ServiceHourDetailCommonDto : ServiceHourDetailCommonShortDto
    {
    }

    /// <summary>
    /// Derives from the base only, so it carries every scalar field and key but none of the nested
    /// related objects.
    /// </summary>
    public class ServiceHourDetailCommonModel : ServiceHourDetailCommonBase 
    {
    }
}
