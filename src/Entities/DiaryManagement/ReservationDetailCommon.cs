/*
 * Describes one detail row of a reservation in the same layered form as the reservation itself. An
 * abstract base holds all scalar, key and flag fields, and an entity adds interface-typed
 * navigation properties matched to those keys by [ForeignKey]. Beyond the reservation's fields it
 * adds a calendar and class level, and geographic points and a waypoint route stored in PostgreSQL
 * types. It also adds broken-out time parts and recurrence settings. It has no seller, country or
 * reservation number.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract and implementing IReservationDetail, so ReservationDetailCommon is the concrete type
/// built from it and can be used through that interface. Unlike ReservationCommonBase it has no
/// ReservationNo, so the only database-generated values on a detail row are Version and SyncId.
/// </summary>
public abstract class ReservationDetailCommonBase : MainSubCategoryBaseEntity, IReservationDetail
{
    /// <summary>
    /// Fixed the same way as in the reservation: the getter always returns 90219, and the empty
    /// setter discards any value written to it.
    /// </summary>
    public override int ConsentKey { get => 90219; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CalendarId { get; set; }
    public Guid? ClassLevelId { get; set; }
    public bool? IsShiftSlot { get; set; }
    public int? NumberOfUnits { get; set; }
    public bool? IsTicket { get; set; }
    public bool? IsTransitHub { get; set; }
    public bool? IsLocationTracking { get; set; }
    public Guid? ReservationPartyConsentId { get; set; }
    public Guid? ReservationPartyId { get; set; }
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    ///<Summary>
    ///TimeEventTranslation Parameters
    ///</Summary>
    /// <summary>
    /// Ordered geographic waypoints before final Location resolution.
    /// Persisted as JSONB.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    /// <summary>
    /// NpgsqlPoint is Npgsql's type for a PostgreSQL point, an X and Y pair of doubles. The three
    /// nullable points let a row hold start, current and end positions separately, with null
    /// meaning no position recorded.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg maps to a PostgreSQL line segment, which is two endpoints rather than a number.
    /// Distance therefore holds a pair of points, and any length has to be computed from them.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    ///<Summary>
    /// Temporality Parameter
    ///</Summary>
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
    /// <summary>
    /// Route-relevant state bag for per-subcategory routing parameters.
    /// Example for Booking: NumberOfUnits, IsLocationTracking, Location, MinTransitDuration.
    /// </summary>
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
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    ///<Summary>
    ///TimeDimension Parameters
    ///</Summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    ///<Summary>
    ///ScheduleDimension Parameters
    ///</Summary>
    public bool? IsUnavailable { get; set; }
    /// <summary>
    /// Recurrence can be given as Interval, Occurrence, Frequency, month and weekday, or as a
    /// CronExpression string. The class stores both forms side by side as independent nullable
    /// values.
    /// </summary>
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// The property shares its name with the System.DayOfWeek enum it is typed as. C# allows this,
    /// and inside the class the name resolves to the type or the property by context.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    ///<Summary>
    ///ProposerConsent, TransactionConsent and ObjectConsent Parameters
    ///</Summary>

    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    ///<Summary>
    ///Version Parameters
    ///</Summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    ///<Summary>
    /// DataSync Parameters
    ///</Summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These non-nullable sync fields read false, and Timestamp reads DateTime's default, until
    /// something sets them.
    /// </summary>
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
/// <summary>
/// The entity shape for a detail row: as with ReservationCommon, each [ForeignKey] string has to
/// match a key property name exactly. ReservationPartyId, ProposerId, TransactionId, ObjectId and
/// GeoLocationId stay plain keys with no navigation property.
/// </summary>
public class ReservationDetailCommon : ReservationDetailCommonBase
{
    ///<Summary>
    ///Subcategory Parameters
    ///</Summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    ///<Summary>
    ///TimeContent Parameters
    ///</Summary>
    [ForeignKey("CalendarId")]
    public ICalendar? Calendar { get; set; }
    /// <summary>
    /// Calendar and ClassLevel are the two related records this shape has that ReservationCommon
    /// does not.
    /// </summary>
    [ForeignKey("ClassLevelId")]
    public IClassLevel? ClassLevel { get; set; }
    ///<Summary>
    ///ReservationParty Parameters
    ///</Summary>
    [ForeignKey("ReservationPartyConsentId")]
    public IConsent? ReservationPartyConsent { get; set; }
    ///<Summary>
    ///ProposalConsent Parameters
    ///</Summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    ///<Summary>
    ///State Parameters
    ///</Summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    ///<Summary>
    ///Approval Parameters
    ///</Summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    ///<Summary>
    ///DataLog Parameters
    ///</Summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
