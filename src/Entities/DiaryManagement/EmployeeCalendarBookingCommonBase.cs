/*
 * Holds the shared columns of an employee calendar booking. These cover the employee and user it
 * concerns, its subcategory and service hour, flags such as full-day, blocked, leave, holiday and
 * remote, and attendee limits. It also carries the same scheduling, location, routing,
 * correlation, approval, replication and audit fields as the available-hours base. The class is
 * abstract and exposes only scalar values and foreign-key ids. ConsentKey is fixed and its setter
 * ignores writes.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract, so it is used only through derived classes, which inherit every field below.
/// </summary>
public abstract class EmployeeCalendarBookingCommonBase : MainSubCategoryBaseEntity, IEmployeeCalendarBooking
{
    /// <summary>
    /// Consent requirements: {90220, ConsentOptionIds.WritableReadable, ConsentGroupIds.FullControl, Lang.ClientBooking, ConsentNames.ClientBooking}, 
    /// </summary>
    public override int ConsentKey { get => 90220; set { } }

    /// <summary>
    ///  Nature of Visit,Service/Attendance, Leave/Absence, Remote Work etc. SubCategoryBaseEntity
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// ShortWorkingDay, Duty,User Booked Appt., Employee Schedule, Appt., Leave etc.
    /// </summary>
    public Guid? ServiceHourId { get; set; }

    /// <summary>
    /// EmployeeId and UserId are both optional and unrelated here; a booking may name either, both
    /// or neither.
    /// </summary>
    public Guid? EmployeeId { get; set; }
    public Guid? UserId { get; set; }

    public string Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }

    public bool? IsShiftSlot { get; set; }

    /// <summary>
    /// TimeFloat is a DateTimeOffset and carries its own offset, unlike the DateTime start and end
    /// fields. Comparing the two relies on the DateTime's Kind to choose an offset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }

    /// <summary>
    /// These flags are nullable, so null is distinct from false, and none is cross-checked;
    /// IsFullDayBooking true with a mid-day EndDateTime is stored as given.
    /// </summary>
    public bool? IsFullDayBooking { get; set; }
    public bool? IsTimeSlotBlocked { get; set; }
    public bool? IsLeave { get; set; }
    public bool? IsOnEmergencyCall { get; set; }
    public bool? IsLocationTracking { get; set; }
    public bool? IsHoliday { get; set; }
    /// <summary>
    /// Both attendee limits default to 0 and nothing enforces Min not exceeding Max, so Min 5 with
    /// Max 2 is accepted.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }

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
    /// Stored as jsonb, so PostgreSQL rejects a Route value that is not valid JSON; ExtendedData
    /// below follows the same rule.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }

    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An lseg holds two endpoints, so any length must be computed, e.g. (0,0) to (6,8) gives 10.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime holds default(DateTime) if never set, and TimeDuration is not computed from
    /// the end time; a 09:00 to 10:15 booking needs 1h15m assigned explicitly.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }

    public string HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; }

    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }

    #region MassTransit RouteTracker fields

    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    /// <summary>
    /// Nullable, so an unset priority is stored as null rather than 0.
    /// </summary>
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    #endregion

    #region Correlation and Tracking

    /// <summary>
    /// Represents the process unit is to track the end-to-end transaction of the event. flow 
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// The correlation ids and TrackingNumber are independent; nothing here checks that they differ
    /// or that any is set.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    #endregion

    #region TransactionManagement Status

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// CurrentState defaults to 0 and is stored apart from CurrentStatusId; updating one leaves the
    /// other unchanged.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region Scheduling Fields

    /// <summary>
    /// Year is non-nullable, so an unset booking stores 0. The nullable parts below are not derived
    /// from StartDateTime.
    /// </summary>
    public int Year { get; set; }

    public int? DayOfYear { get; set; }

    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }

    /// <summary>
    /// 0 - 23
    /// </summary>
    public int? HourOfDay { get; set; }

    /// <summary>
    /// 0 - 59
    /// </summary>
    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }

    public SchedulingFrequency? Frequency { get; set; }
    public string CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Inside this class an expression using DayOfWeek binds to this property; write
    /// System.DayOfWeek to reach the enum.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    #endregion

    #region Status and Certification

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    #endregion

    #region Approval / Decline / Amendment Fields

    /// <summary>
    /// Approval fields are set independently; IsApproved true needs no approver id or ApprovedOn.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Data Replication

    /// <summary>
    /// The database generates Version and SyncId on insert and Entity Framework reads them back;
    /// leave them at 0 for new rows.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp has no generation attribute, so it holds only what the caller assigns.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region System Tracking

    /// <summary>
    /// Each audit id is optional, so creator and modifier may be recorded as a user, an employee,
    /// an employer, several, or none.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
