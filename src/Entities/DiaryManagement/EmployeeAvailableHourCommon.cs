/*
 * Describes a per-employee record of hours and leave, tagged with a Year. It also holds
 * scheduling, location, messaging, routing, correlation, approval, replication and audit fields.
 * EmployeeAvailableHourCommonBase holds every scalar column and foreign-key id.
 * EmployeeAvailableHourCommon adds navigations whose [ForeignKey] attributes bind them to those
 * ids for Entity Framework. EmployeeAvailableHourCommonDto repeats each of those navigations under
 * the same name, typed as a short DTO, while the ShortDto and Model classes add nothing. All four
 * inherit the same fixed ConsentKey.
 */
using NetTopologySuite.Geometries;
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
/// Abstract, so it is used only through its subclasses, and any field added here reaches the
/// entity, both DTOs and the model at once. ConsentKey returns a constant, and its empty setter
/// discards assignments, so mapping or deserializing another value leaves the getter unchanged.
/// </summary>
public abstract class EmployeeAvailableHourCommonBase : MainSubCategoryBaseEntity, IEmployeeAvailableHour
{
    /// <summary>
    /// Consent requirements: {90214, ConsentOptionIds.WritableReadable, ConsentGroupIds.FullControl, Lang.ApsAsBagtEgneTimer, ConsentNames.ApsAsBagtEgneTimer)}
    /// </summary>
    public override int ConsentKey { get => 90214; set { } }

    /// <summary>
    /// Shift,Personal Timer,Missing Timer,Overtime etc.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Nullable, so a row may exist without an employee; the Employee navigation on the entity
    /// joins through this id.
    /// </summary>
    public Guid? EmployeeId { get; set; }

    public string Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }

    public bool? IsShiftSlot { get; set; }

    /// <summary>
    /// These durations are TimeSpans, so hours past 24 roll into days. For example, 30 hours stored
    /// as TimeSpan.FromHours(30) reads back as Days 1 and Hours 6, so use TotalHours (30) when
    /// summing or comparing. AvailableHours is not derived from the other three here; callers must
    /// keep them in step.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? ContractHours { get; set; }
    [DataType("timestamptz")] public TimeSpan? ApprovedLeaveHours { get; set; }
    [DataType("timestamptz")] public TimeSpan? AllocatedHours { get; set; }
    [DataType("timestamptz")] public TimeSpan? AvailableHours { get; set; }

    public bool? IsLocationTracking { get; set; }
    /// <summary>
    /// EmployeeNo and Year are non-nullable ints, so an unset value is stored as 0 rather than
    /// null.
    /// </summary>
    public int EmployeeNo { get; set; }
    public int Year { get; set; }

    /// <summary>
    /// "familieomsorgsdage 60 dage pr barn" but in this particular case 27 days per year
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfDays { get; set; }

    /// <summary>
    /// The days and hours allowances are separate TimeSpans. A three-day allowance stored as
    /// TimeSpan.FromDays(3) has TotalHours 72, so reading one field where the other was meant gives
    /// a different number.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfHours { get; set; }

    /// <summary>
    /// Lets say we take 3 days of leave this recorded here representing number of days
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfHours { get; set; }

    /// <summary>
    /// Both totals are plain settable properties with no computation in this class; whatever the
    /// caller assigns is what gets stored.
    /// </summary>
    [DataType("timestamptz")]
    // Should be calculate from totalTaken von sick + personal + family
    public TimeSpan? TotalAllowedLeaves { get; set; }

    // Should be calculate from totalTaken von sick + personal + family
    [DataType("timestamptz")]
    public TimeSpan? TotalTakenLeaves { get; set; }

    public bool? IsSelfEmployeeLeave { get; set; }

    /// <summary>
    /// ImagePath, Icon and Infographic are independent of one another; nothing here requires any of
    /// them.
    /// </summary>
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
    /// The jsonb column type makes PostgreSQL parse the text on write, so Route must hold valid
    /// JSON or the insert or update fails.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }

    /// <summary>
    /// Npgsql maps these to PostgreSQL point columns; the point type is a struct, hence the ? to
    /// allow a missing location.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance holds a line segment with two endpoints, not a number. A length has to be computed
    /// from its Start and End, e.g. (0,0) to (3,4) gives 5.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime is non-nullable and holds default(DateTime) if never set. Nothing here keeps
    /// TimeDuration equal to EndDateTime minus StartDateTime; 08:00 to 16:30 needs 8.5 hours
    /// assigned explicitly.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }

    public string HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; }

    /// <summary>
    /// Also jsonb, so ExtendedData must likewise be valid JSON text.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }

    #region MassTransit RouteTracker fields

    /// <summary>
    /// Routing metadata kept as plain columns; Headers is an ordinary string column, not jsonb like
    /// Route and ExtendedData.
    /// </summary>
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    /// <summary>
    /// Priority and IsPersisted are nullable, so an unset value stays null and is distinct from 0
    /// or false.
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
    /// The two correlation ids and TrackingNumber are stored side by side; nothing here checks that
    /// they differ or that any of them is set.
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
    /// CurrentState is an int defaulting to 0 and is stored apart from CurrentStatusId; changing
    /// one does not update the other.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region Scheduling Fields

    /// <summary>
    /// These calendar-position parts are nullable and are not derived from StartDateTime, so they
    /// can disagree with it unless callers fill them consistently.
    /// </summary>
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

    /// <summary>
    /// Interval, Occurrence, Frequency and CronExpression are independent columns; nothing here
    /// checks that a cron string agrees with the frequency.
    /// </summary>
    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }

    public SchedulingFrequency? Frequency { get; set; }
    public string CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Inside this class an expression using the bare name DayOfWeek binds to this property, so
    /// qualify the enum as System.DayOfWeek when its members are needed.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    #endregion

    #region Status and Certification

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    #endregion

    #region Approval / Decline / Amendment Fields

    /// <summary>
    /// The approval flag, date and approver ids are set independently; IsApproved true is accepted
    /// with no approver or date recorded.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Data Replication

    /// <summary>
    /// Identity means the database generates Version and SyncId on insert and Entity Framework
    /// reads them back after saving; leave them at 0 on new rows.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// The replication flags default to false. Timestamp has no generation attribute, so it holds
    /// whatever the caller assigns.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region System Tracking

    /// <summary>
    /// Audit ids are all optional and independent, so a row may name a user, an employee, an
    /// employer, several of them, or none.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// Adds the Entity Framework navigations. Each [ForeignKey] names the id it joins through, which
/// keeps several navigations of the same type, such as the IEmployee and IConsent ones, as separate
/// relationships.
/// </summary>
public class
    EmployeeAvailableHourCommon : EmployeeAvailableHourCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is not declared in EmployeeAvailableHourCommonBase; it is inherited from
    /// MainSubCategoryBaseEntity, so renaming it there breaks this nameof.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }

    [ForeignKey(nameof(EmployeeId))]
    public IEmployee Employee { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))] public IAction Action { get; set; }
    [ForeignKey(nameof(EventId))] public IEvent Event { get; set; }
    [ForeignKey(nameof(ActivityId))] public IActivity Activity { get; set; }
    [ForeignKey(nameof(ContractId))] public IContract Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))] public IStatus CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))] public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))] public IUser CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))] public IUser ModifiedByUser { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))] public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))] public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))] public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))] public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Carries each navigation of EmployeeAvailableHourCommon under the same name, typed as a short
/// DTO, so a record travels with compact views of its related records instead of entity objects.
/// </summary>
public class EmployeeAvailableHourCommonDto : EmployeeAvailableHourCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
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
/// Adds nothing, so it exposes only the base's scalar fields and ids, as does the model below.
/// </summary>
public class EmployeeAvailableHourCommonShortDto : EmployeeAvailableHourCommonBase
{
}

public class EmployeeAvailableHourCommonModel : EmployeeAvailableHourCommonBase
{
}
