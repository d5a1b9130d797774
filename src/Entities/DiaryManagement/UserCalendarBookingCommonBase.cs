/*
 * Declares the shared scalar columns of a user calendar booking as an abstract class over
 * MainSubCategoryBaseEntity that implements IUserCalendarBooking. It holds only ids and values,
 * not related objects, so derived entity and DTO classes must add their own references. Several
 * mappings target PostgreSQL through Npgsql: jsonb text columns, geometric point and line segment
 * types, and two database-generated counters. The consent key is a constant: reads always return
 * the same number and writes are discarded.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EventManagement;
using Zennovik.Core.Domain.Entities.JobManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Scalar columns for a user calendar booking.
    /// </summary>
    public abstract class UserCalendarBookingCommonBase : MainSubCategoryBaseEntity, IUserCalendarBooking
    {
        /// <summary>
        /// The empty setter stores nothing and throws nothing. After x.ConsentKey = 5, a read still
        /// returns 90206.
        /// </summary>
        public override int ConsentKey { get => 90206; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? UserId { get; set; }

        public string? Message { get; set; }

        public int? MessageLingoKey { get; set; }

        public bool? IsDelivered { get; set; }

        public bool? IsMessageRead { get; set; }

        public bool? IsShiftSlot { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? TimeFloat { get; set; }

        public bool? IsFullDayBooking { get; set; }

        public bool? IsTimeSlotBlocked { get; set; }

        public bool? IsLeave { get; set; }

        public bool? IsOnEmergencyCall { get; set; }

        public bool? IsLocationTracking { get; set; }

        public bool? IsHoliday { get; set; }

        /// <summary>
        /// Unlike the nullable flags around them, both attendee bounds are plain ints, so a booking
        /// that never sets them reads 0 for each.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public bool? IsMultitask { get; set; }

        public bool? IsRemoteTask { get; set; }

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
        /// Because the column type is jsonb, PostgreSQL accepts the string only if it is valid JSON
        /// text. A null value stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, which is an x/y pair. The start, current
        /// and end points are independent, and none is computed from another here.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a PostgreSQL line segment with two endpoints, not a number. Any length has
        /// to be computed from those endpoints.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is the only required time value, while EndDateTime, TimeDuration and Delay
        /// may all be null. This class never derives one from the others: a start of 09:00 with a
        /// duration of 2 hours leaves EndDateTime null unless something sets it.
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

        /// <summary>
        /// CurrentState and Year are non-nullable, so a new instance reads 0 for both. The
        /// calendar-part fields below are nullable, which lets them tell "unset" apart from zero:
        /// HourOfDay = 0 means midnight, while null means no hour was given.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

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

        /// <summary>
        /// The property shares its name with the System.DayOfWeek enum, which C# allows. Being
        /// nullable lets null stay distinct from Sunday, the enum's zero value.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as identity, so the database generates them on
        /// insert. A new, unsaved instance normally holds the int default of 0 until the row is
        /// saved and read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and the last modifier are each tracked three ways, by user, employee and
        /// employer id. Every id is nullable and independent of the others.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

    }
}
