/*
 * Declares the abstract base holding the scalar columns of a game venue record: sport, game and
 * venue Ids, a venue count and hire flag, link Ids, PostgreSQL geometry and jsonb fields, timing,
 * messaging, correlation, approval and audit Ids. Compared with the tournament base, it adds a
 * block of calendar and recurrence fields: year, day, week, hour, minute, interval, occurrence,
 * frequency, cron expression, month and weekday. It drops attendee limits and the
 * identity-generated record number. Subclasses inherit a ConsentKey fixed at 20240.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.SportsManagement;



public abstract class GameVenueCommonBase : MainSubCategoryBaseEntity, IGameVenue
{
	/// <summary>
	/// The empty setter drops any assigned value, so every subclass reports 20240 whatever a mapper
	/// writes.
	/// </summary>
	public override int ConsentKey { get => 20240; set { } }

	public Guid? SubcategoryTypeId { get; set; }
	public Guid? SportId { get; set; }
	public Guid? GameId { get; set; }
	public Guid? VenueConsentId { get; set; }
	public Guid? VenueId { get; set; }
	/// <summary>
	/// Non-nullable, so it is 0 when unset. IsHired is nullable and keeps null apart from false.
	/// </summary>
	public int NumberOfVenue { get; set; }
	public bool? IsHired { get; set; }

	public Guid? LinkInId { get; set; }
	public Guid? LinkOutId { get; set; }
	public string? LinkingMessage { get; set; }
	public int? LinkingMessageLingoKey { get; set; }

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
	/// PostgreSQL checks jsonb input on write, so Route must be valid JSON or null, and so must
	/// ExtendedData below.
	/// </summary>
	[Column(TypeName = "jsonb")]

	public string? Route { get; set; }
	public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
	public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }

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
	/// Year is the only non-nullable field in this calendar block and defaults to 0. The finer
	/// parts are nullable, so a record can leave them unspecified.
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
	/// Frequency, CronExpression, MonthOfYear and DayOfWeek are separate nullable fields. Nothing
	/// in this class checks that they agree with each other or with Interval and Occurrence.
	/// </summary>
	public SchedulingFrequency? Frequency { get; set; }
	public string? CronExpression { get; set; }
	public Month? MonthOfYear { get; set; }
	public DayOfWeek? DayOfWeek { get; set; }

	public Certification Certification { get; set; }
	public bool? IsRequisite { get; set; }
	public bool? IsApproved { get; set; }

	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }

	public Guid? ApprovedByEmployeeId { get; set; }

	public Guid? ApprovedByEmployerId { get; set; }

	/// <summary>
	/// The database assigns Version and SyncId on insert, and EF Core reads them back after saving.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// The non-nullable flags and Timestamp default to false and DateTime.MinValue when not set.
	/// </summary>
	public bool IsBroadcast { get; set; }
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }

	/// <summary>
	/// These audit Ids have no navigations in this base and are plain nullable Guids that
	/// subclasses may link.
	/// </summary>
	public Guid? CreatedByUserId { get; set; }

	public Guid? ModifiedByUserId { get; set; }

	public Guid? CreatedByEmployeeId { get; set; }

	public Guid? CreatedByEmployerId { get; set; }

	public Guid? ModifiedByEmployeeId { get; set; }

	public Guid? ModifiedByEmployerId { get; set; }

}
