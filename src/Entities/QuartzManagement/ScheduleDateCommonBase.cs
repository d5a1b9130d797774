/*
 * Holds the shared columns of a schedule date: the date and time parts that place it, interval and
 * cron settings, message routing data, tracking ids, state and approval fields, and sync metadata.
 * The entity, full DTO, short DTO and model types all inherit from it, so a column added here
 * appears in each of them. Related records appear here only as nullable Guid ids; their navigation
 * objects live in the derived types.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public abstract class ScheduleDateCommonBase :
	MainSubCategoryBaseEntity,
	IScheduleDate
{
	#region ISubCategory
	/// <summary>
	/// A fixed value: the getter always returns 29101 and the setter discards any assignment, so
	/// every instance reports the same key.
	/// </summary>
	public override int ConsentKey { get => 29101; set { } }

	/// <summary>
	/// The new modifier hides any member of the same name in MainSubCategoryBaseEntity. Code that
	/// reads this property through that base type reaches the hidden member, so the two values can
	/// differ.
	/// </summary>
	public new Guid? SubcategoryTypeId { get; set; }
	#endregion ISubCategory

	#region IState
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; }
	#endregion IState

	#region INavigationAccessPath
	public Guid? PrivacyPolicyId { get; set; }
	#endregion INavigationAccessPath

	#region IConsentPath
	public Guid? ProposerConsentId { get; set; } = null;
	public Guid? ProposerId { get; set; }

	public Guid? TransactionConsentId { get; set; } = null;
	public Guid? TransactionId { get; set; }

	public Guid? ObjectConsentId { get; set; } = null;
	public Guid? ObjectId { get; set; }
	#endregion IConsentPath

	#region IFlexData
	/// <summary>
	/// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON when it is saved.
	/// </summary>
	[Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
	#endregion IFlexData

	#region IRoutingKey
	public string? ExchangeName { get; set; }
	public string? RoutingKey { get; set; }
	#endregion IRoutingKey

	#region ITransitRoute
	public string? Headers { get; set; }
	public string? MessageType { get; set; }
	public int? Priority { get; set; }
	public string? ReplyToQueue { get; set; }
	public bool? IsPersisted { get; set; }
	[DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
	public int? AccountingKey { get; set; }
	#endregion ITransitRoute
	
	#region ITrackNumber
	public Guid? ParentCorrelationId { get; set; }
	public Guid? CorrelationId { get; set; }
	public Guid? TrackingNumber { get; set; }
	#endregion ITrackNumber
	
	#region IStateFul
	public Guid? ActionId { get; set; }
	public Guid? EventId { get; set; }
	public Guid? ActivityId { get; set; }
	public Guid? ContractId { get; set; }
	public int CurrentState { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? CurrentCommStatusId { get; set; }
	#endregion IStateFul

	#region Scheduling
	public int Year { get; set; }
	public int? DayOfYear { get; set; }
	public int? WeekOfYear { get; set; }
	public int? DayOfMonth { get; set; }
	/// <summary>
	/// HourOfDay and MinOfHour default to 0, so a new date with only Year and a day set points to
	/// 00:00 on that day.
	/// </summary>
	public int? HourOfDay { get; set; } = 0;
	public int? MinOfHour { get; set; } = 0;
	public bool? IsUnavailable { get; set; }
	#endregion Scheduling

	#region IScheduleInterval
	public int? Interval { get; set; }
	public int? Occurrence { get; set; }
	public SchedulingFrequency? Frequency { get; set; }

	public string? CronExpression { get; set; }

	public Month? MonthOfYear { get; set; }
	public DayOfWeek? DayOfWeek { get; set; }
	#endregion IScheduleInterval

	#region IApprobationBase
	/// <summary>
	/// New records start as Owned, not requisite and not approved. ApprovedOn and the approver ids
	/// stay null until an approval sets them.
	/// </summary>
	public Certification Certification { get; set; } = Certification.Owned;
	public bool? IsRequisite { get; set; } = false;

	public bool? IsApproved { get; set; } = false;
	[DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	#endregion IApprobationBase

	#region IDataSynchronization
	/// <summary>
	/// Version and SyncId are marked as identity values that the database generates on insert.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }

	public bool IsBroadcast { get; set; } = false;

	/// <summary>
	/// Timestamp takes the UTC time when the object is constructed, not when it is saved. An object
	/// built early and saved later keeps the earlier time.
	/// </summary>
	public DateTime Timestamp { get; set; } = DateTime.UtcNow;

	public bool IsDownload { get; set; } = false;

	public bool IsDeltaServe { get; set; } = false;
	#endregion IDataSynchronization

	#region IUserBase
	public Guid? CreatedByUserId { get; set; }
	public Guid? ModifiedByUserId { get; set; }
	#endregion IUserBase

	#region IEmployeeBase
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
	#endregion IEmployeeBase
}
