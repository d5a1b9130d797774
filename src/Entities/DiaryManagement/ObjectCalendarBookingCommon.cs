/*
 * Describes a calendar booking as an abstract base of scalar columns plus an entity subclass whose
 * navigations are tied to those columns by [ForeignKey] names. The base follows the job-slot
 * layout: consent and party ids, route and location columns, messaging, recurrence, approval and
 * audit fields. It drops the client, contractor and link columns and adds booking flags such as
 * full-day, blocked slot, leave, emergency call and holiday. Both classes are declared partial.
 */
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
	public abstract partial class ObjectCalendarBookingCommonBase : MainSubCategoryBaseEntity, IObjectCalendarBooking
	{
		/// <summary>
		/// Same fixed-key pattern as the job slot, with a different constant: assigning any value
		/// is ignored, and the getter keeps returning 90207.
		/// </summary>
		public override int ConsentKey { get => 90207; set { } }

		public Guid? SubcategoryTypeId { get; set; }

		public string? Message { get; set; }

		public int? MessageLingoKey { get; set; }

		public bool? IsDelivered { get; set; }

		public bool? IsMessageRead { get; set; }

		/// <summary>
		/// Each booking flag is its own nullable column, and nothing here makes them mutually
		/// exclusive; a row can be both IsLeave and IsHoliday, or leave every flag null.
		/// </summary>
		public bool? IsRoutineMaintenance { get; set; }

		public bool? IsShiftSlot { get; set; }

		/// <summary>
		/// A DateTimeOffset keeps its own offset, unlike the DateTime start and end columns.
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? TimeFloat { get; set; }

		public bool? IsFullDayBooking { get; set; }

		public bool? IsTimeSlotBlocked { get; set; }

		public bool? IsLeave { get; set; }

		public bool? IsOnEmergencyCall { get; set; }

		public bool? IsLocationTracking { get; set; }

		public bool? IsHoliday { get; set; }

		/// <summary>
		/// Both default to 0 when not set, and no ordering between them is enforced here.
		/// </summary>
		public int MaxAttendees { get; set; }
		public int MinAttendees { get; set; }

		public bool? IsMultitask { get; set; }

		public bool? IsRemoteTask { get; set; }

		public string? ImagePath { get; set; }

		public string? Icon { get; set; }

		public InfographicType Infographic { get; set; }

		public Guid? PrivacyPolicyId { get; set; }

		/// <summary>
		/// The navigations in ObjectCalendarBookingCommon cover the consent ids, not ProposerId,
		/// TransactionId or ObjectId, which remain plain Guids.
		/// </summary>
		public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId { get; set; }

		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }

		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// Raw JSON text in a jsonb column: callers serialize it, and PostgreSQL rejects invalid
		/// JSON when the row is saved.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? Route { get; set; }
		public NpgsqlPoint? StartLocation { get; set; }
		public NpgsqlPoint? CurrentLocation { get; set; }
		public NpgsqlPoint? EndLocation { get; set; }
		/// <summary>
		/// Two endpoints, not a numeric distance; any length has to be derived from Start and End.
		/// </summary>
		public NpgsqlLSeg? Distance { get; set; }
		public Guid? GeoLocationId { get; set; }

		/// <summary>
		/// Reads DateTime.MinValue until assigned, since it is not nullable.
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

		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }

		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// Stored separately rather than computed from StartDateTime, so changing the start leaves
		/// these parts as they were.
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
		/// The database fills Version and SyncId on insert, and EF Core reads them back after
		/// SaveChanges.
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
	}

	public partial class ObjectCalendarBookingCommon : ObjectCalendarBookingCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// SubcategoryType and SubCategory share the ISubCategory type but use differently cased
		/// keys, SubcategoryTypeId and SubCategoryId; each [ForeignKey] string must match its key
		/// name exactly.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
		[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
		[ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
		[ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
		[ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
		[ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
		[ForeignKey("ActionId")] public IAction? Action { get; set; }
		[ForeignKey("EventId")] public IEvent? Event { get; set; }
		[ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
		[ForeignKey("ContractId")] public IContract? Contract { get; set; }
		[ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
		[ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
		[ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
		[ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }
		/// <summary>
		/// The six audit navigations pair one to one with the creator and modifier ids at the end
		/// of the base.
		/// </summary>
		[ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
		[ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
		[ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
		[ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
		[ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
	}
}
