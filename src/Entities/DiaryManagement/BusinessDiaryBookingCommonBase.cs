/*
 * Holds every stored diary booking field and is shared by the entity, DTO, model and short DTO
 * subclasses, which add navigations, short DTOs or nothing. Beyond the groups it shares with
 * AttendeeCommonBase, it adds booking flags, attendee limits and a block of calendar parts beside
 * a CronExpression. No member has logic; values are stored as given. Consistency between the
 * calendar parts, the cron text and StartDateTime is up to callers.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public abstract class BusinessDiaryBookingCommonBase : MainSubCategoryBaseEntity, IBusinessDiaryBooking
{
    #region IEntityProcessingBase
    /// <summary>
    /// Always reads 90208 and ignores writes, giving every booking class one fixed ConsentKey,
    /// distinct from the attendee classes' 90209.
    /// </summary>
    public override int ConsentKey { get => 90208; set { } }
    #endregion

    #region MainSubCategoryBaseEntity
    public Guid? SubcategoryTypeId { get; set; }
    #endregion

    #region IBusinessDiaryBooking
    public Guid? EmployerId { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsShiftSlot { get; set; }
    public bool? IsFullDayBooking { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }
    public bool? IsTimeSlotBlocked { get; set; }
    public bool? IsOnEmergencyCall { get; set; }
    public bool? IsLocationTracking { get; set; }
    public bool? IsHoliday { get; set; }
    /// <summary>
    /// MaxAttendees and MinAttendees are non-nullable ints that start at 0. Nothing in this class
    /// checks that the minimum does not exceed the maximum.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    #endregion

    #region IConsentPath
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #endregion

    #region ITrack
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; } = default!;
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An Npgsql line segment of two points, not a scalar distance.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    #endregion

    #region ITime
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
    #endregion

    #region IFlexDataRoute
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion

    #region ITransitRoute
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    #endregion

    #region IMassTransitRoute
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    #endregion

    #region ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; }
    #endregion

    #region ITransactionStatus
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region IScheduleDimension
    /// <summary>
    /// Year is the one non-nullable part of this block, 0 when unset. The other parts are nullable,
    /// so any subset can be left out.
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
    /// <summary>
    /// Kept as plain text; this class does not parse it or check it against the other calendar
    /// fields.
    /// </summary>
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Fully qualified so the property uses the .NET System.DayOfWeek enum, where Sunday is 0 and
    /// Saturday is 6.
    /// </summary>
    public System.DayOfWeek? DayOfWeek { get; set; }
    #endregion

    #region IApprobationBase
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region IDataSynchronization
    /// <summary>
    /// Version and SyncId are database-generated identity values, so code normally leaves them at 0
    /// and reads them back after insert.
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

    #region IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
