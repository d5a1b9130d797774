/*
 * Abstract base for tool hire records, laid out like the machine hire base but keyed to a tool
 * through ToolId and numbered by ToolHireNo. It carries booking, scheduling and recurrence
 * settings, PostgreSQL location and jsonb fields, message-routing metadata, approval fields and
 * audit keys. It declares no reference objects of its own. Identity columns are filled by the
 * database, and ConsentKey is a fixed constant.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using ComponentModel = System.ComponentModel;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public abstract class ToolHireCommonBase : MainSubCategoryBaseEntity, IToolHire
{
	/// <summary>
	/// The getter yields 19615 and the setter drops any value, so reading ConsentKey after an
	/// assignment still returns this constant.
	/// </summary>
	public override int ConsentKey
	{
		get => 19615;
		set { }
	}

	public Guid? SubcategoryTypeId { get; set; }

	/// <summary>
	/// The database assigns ToolHireNo when the row is inserted.
	/// </summary>
	[Schema.DatabaseGenerated(ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int ToolHireNo { get; set; }

	public Guid? ToolId { get; set; }
	public Guid? BusinessDiaryBookingId { get; set; }

	[DataType("timestamptz")]
	public DateTimeOffset? UTCTimeOffsets { get; set; }

	public bool? IsFullDayBooking { get; set; }
	public bool? IsTimeSlotBlock { get; set; }
	public bool? IsTransitHub { get; set; }
	public bool? IsLocationTracking { get; set; }

	public Guid? SellerId { get; set; }
	/// <summary>
	/// The reservation party, proposer, transaction and object each have a consent key and a party
	/// key. The two ids of a pair are independent, and either may be null.
	/// </summary>
	public Guid? ReservationPartyConsentId { get; set; }
	public Guid? ReservationPartyId { get; set; }

	/// <summary>
	/// Both default to 0, and no check keeps MinAttendees at or below MaxAttendees.
	/// </summary>
	public int MaxAttendees { get; set; }
	public int MinAttendees { get; set; }

	public bool? IsMultitask { get; set; }
	public bool? IsRemoteTask { get; set; }
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }

	public InfographicType Infographic { get; set; }
	public bool? IsObjectScheduler { get; set; }
	public bool? IsRecurring { get; set; }
	public bool? IsTask { get; set; }
	public Guid? PrivacyPolicyId { get; set; }
	public Guid? ProposerConsentId { get; set; }
	public Guid? ProposerId { get; set; }
	public Guid? TransactionConsentId { get; set; }
	public Guid? TransactionId { get; set; }
	public Guid? ObjectConsentId { get; set; }
	public Guid? ObjectId { get; set; }

	/// <summary>
	/// jsonb column: PostgreSQL refuses strings that are not valid JSON, and the same holds for
	/// ExtendedData.
	/// </summary>
	[Schema.Column(TypeName = "jsonb")]
	public string? Route { get; set; }

	public NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlPoint? EndLocation { get; set; }
	/// <summary>
	/// A PostgreSQL line segment with two endpoints, not a scalar length.
	/// </summary>
	public NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }

	/// <summary>
	/// StartDateTime is required while EndDateTime is nullable, so a record can have a start with
	/// no end.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime StartDateTime { get; set; }

	[DataType("timestamptz")]
	public DateTime? EndDateTime { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? TimeDuration { get; set; }
	public String? HLCTimeZone { get; set; }

	public int? NumberOfSlots { get; set; }
	public int? NumberOfShifts { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? Delay { get; set; }

	[Schema.Column(TypeName = "jsonb")]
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
	/// Year is required, while the finer calendar parts below it are optional.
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
	public bool? IsAccount { get; set; }
	public bool? IsGoods { get; set; }
	public bool? IsService { get; set; }
	public bool? IsProduct { get; set; }
	public Certification Certification { get; set; }

	public bool? IsRequisite { get; set; }
	/// <summary>
	/// IsApproved, ApprovedOn and the two approver keys are set independently, and nothing here
	/// requires them to agree.
	/// </summary>
	public bool? IsApproved { get; set; }

	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }

	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }

	/// <summary>
	/// Version and SyncId are also identity columns, so their values come from the database on
	/// insert.
	/// </summary>
	[Schema.DatabaseGenerated(ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[Schema.DatabaseGenerated(ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	public bool IsBroadcast { get; set; }
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }

	/// <summary>
	/// Creation and modification audit keys, each in user, employee and employer form.
	/// </summary>
	public Guid? CreatedByUserId { get; set; }
	public Guid? ModifiedByUserId { get; set; }
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
}
