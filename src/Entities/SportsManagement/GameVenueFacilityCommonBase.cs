/*
 * Declares the stored columns shared by the four GameVenueFacility types shown, which derive from
 * this abstract class and add only navigations or nothing. The fields cover links to the game, the
 * facility and consents, with their subject ids, and geometry held in Npgsql's PostgreSQL point
 * and segment types. They also hold start, end and duration times, message-route settings,
 * correlation and tracking ids, state, calendar and recurrence parts, approval, version and sync
 * flags, and audit ids. Every member is an auto-property or a fixed override, so no rule between
 * fields is enforced here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public abstract class GameVenueFacilityCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IGameVenueFacility, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
	public Guid? SubcategoryTypeId { get; set; }

	/// <summary>
	/// The getter always returns 20241 and the setter discards its value, so assigning ConsentKey
	/// changes nothing and every instance reports the same key.
	/// </summary>
	public override int ConsentKey { get => 20241; set => _ = value; }

	public Guid? GameId { get; set; }

	public byte[]? Thumbnail { get; set; }

	public Guid? FacilityConsentId { get; set; }

	public int NumberOfFacility { get; set; }

	public Guid? FacilityId { get; set; }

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
	/// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON text or the database
	/// rejects it on save. ExtendedData works the same way.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string? Route { get; set; }

	public NpgsqlPoint? StartLocation { get; set; }

	public NpgsqlPoint? CurrentLocation { get; set; }

	public NpgsqlPoint? EndLocation { get; set; }

	/// <summary>
	/// NpgsqlLSeg is a line segment with two endpoints, not a number, so any length has to be
	/// computed from it.
	/// </summary>
	public NpgsqlLSeg? Distance { get; set; }

	public Guid? GeoLocationId { get; set; }

	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
	public DateTime StartDateTime { get; set; }

	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
	public DateTime? EndDateTime { get; set; }

	/// <summary>
	/// Nothing here keeps TimeDuration in step with StartDateTime and EndDateTime, so the three are
	/// set independently. StartDateTime is non-nullable while the other two may be null.
	/// </summary>
	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
	public TimeSpan? TimeDuration { get; set; }

	public string? HLCTimeZone { get; set; }

	public int? NumberOfSlots { get; set; }

	public int? NumberOfShifts { get; set; }

	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
	public TimeSpan? Delay { get; set; }

	[Column(TypeName = "jsonb")]
	public string? ExtendedData { get; set; }

	public string? ExchangeName { get; set; }

	public string? RoutingKey { get; set; }

	/// <summary>
	/// Headers is a single string, so any header structure has to be encoded and decoded by
	/// whatever fills it.
	/// </summary>
	public string? Headers { get; set; }

	public string? MessageType { get; set; }

	public int? Priority { get; set; }

	public string? ReplyToQueue { get; set; }

	public bool? IsPersisted { get; set; }

	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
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
	/// CurrentState is a bare int stored beside CurrentStatusId and CurrentCommStatusId, and no
	/// link between them is kept here.
	/// </summary>
	public int CurrentState { get; set; }

	public Guid? CurrentStatusId { get; set; }

	public Guid? CurrentCommStatusId { get; set; }

	public int Year { get; set; }

	/// <summary>
	/// Calendar parts are unchecked ints, so values such as HourOfDay = 25 or DayOfMonth = 0 are
	/// accepted and stored as given.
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
	/// System.DayOfWeek counts from Sunday = 0 to Saturday = 6.
	/// </summary>
	public System.DayOfWeek? DayOfWeek { get; set; }

	public bool? IsAccount { get; set; }

	public bool? IsGoods { get; set; }

	public bool? IsService { get; set; }

	public bool? IsProduct { get; set; }

	public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

	public bool? IsRequisite { get; set; }

	public bool? IsApproved { get; set; }

	[System.ComponentModel.DataAnnotations.DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }

	public Guid? ApprovedByEmployeeId { get; set; }

	public Guid? ApprovedByEmployerId { get; set; }

	/// <summary>
	/// Version and SyncId are both marked for the database to generate as identity values on
	/// insert.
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
