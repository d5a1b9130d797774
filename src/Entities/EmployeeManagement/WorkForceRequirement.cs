/*
 * Defines a work-force requirement record with several groups of fields: a time window (start,
 * end, duration, delay, slots, shifts), calendar and recurrence fields, and the same consent,
 * messaging, workflow, approval and audit columns as the work-force entry.
 * WorkForceRequirementCommon binds navigation properties to the id columns through ForeignKey
 * attributes. WorkForceRequirementCommonDto exposes short summaries under the same names. The
 * short DTO and the model add nothing, so all four types share the base's columns and defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public abstract class WorkForceRequirementCommonBase : MainSubCategoryBaseEntity, IWorkForceRequirement
{
    /// <summary>
    /// A fixed value for this type, different from the one WorkForce returns. Assignments are
    /// discarded because the setter is empty.
    /// </summary>
    public override int ConsentKey  { get => 30125; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Both bounds default to TimeSpan.Zero, and nothing here checks that the minimum does not
    /// exceed the maximum.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? MinHourDifference { get; set; } = TimeSpan.Zero;
    [DataType("timestamptz")]
    public TimeSpan? MaxHourDifference { get; set; } = TimeSpan.Zero;
    public bool? IsFieldForce { get; set; } = false;
    public bool? IsEmergency { get; set; } = false;
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.Hexagon;
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// StartDateTime is non-nullable, so an unset value is DateTime.MinValue rather than null.
    /// EndDateTime, TimeDuration and the slot and shift counts use null to mean unset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration {get; set; }
    public string? HLCTimeZone { get; set; }
    /// <summary>
    /// Initialised to null explicitly, so an unset count stays distinct from a count of 0.
    /// </summary>
    public int? NumberOfSlots { get; set; } = null;
    public int? NumberOfShifts { get; set; } = null;
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; } = TimeSpan.Zero;
    /// <summary>
    /// Stored as jsonb, so the string must be valid JSON when it is saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Message routing metadata. Nothing in this type reads or checks it.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey  { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; } = 0;
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey  { get; set; }
    public Guid? ParentCorrelationId  { get; set; }
    public Guid? CorrelationId  { get; set; }
    public Guid? TrackingNumber  { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Starts in the Initial state, the same rule as WorkForce. The int still accepts values that
    /// match no StateCode member.
    /// </summary>
    public int CurrentState { get; set; } = (int)StateCode.Initial;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Year is non-nullable and defaults to 0, and the calendar fields after it also default to 0
    /// rather than null.
    /// </summary>
    public int Year { get; set; }
    /// <summary>
    /// A 0 in DayOfYear or DayOfMonth names no real day. A 0 in HourOfDay or MinOfHour, however,
    /// also means midnight or the top of the hour, so an unset value looks the same as an explicit
    /// 0.
    /// </summary>
    public int? DayOfYear { get; set; } = 0;
    public int? WeekOfYear { get; set; } = 0;
    public int? DayOfMonth { get; set; } = 0;
    public int? HourOfDay { get; set; } = 0; // 0 - 23 24 Hours
    public int? MinOfHour { get; set; } = 0; //0 - 59
    public bool? IsUnavailable { get; set; } = false; //0, 1 False (Default), True (Holiday)
    /// <summary>
    /// Interval and Occurrence default to 0. Nothing here ties them to Frequency or CronExpression.
    /// </summary>
    public int? Interval { get; set; } = 0;
    public int? Occurrence { get; set; } = 0;
    /// <summary>
    /// Recurrence defaults to Adhoc with Month.NotSet; CronExpression may be left null.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; } = SchedulingFrequency.Adhoc;
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; } = Month.NotSet;
    /// <summary>
    /// new DayOfWeek() gives the enum's zero value, so this starts non-null even though the type
    /// allows null.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; } = new DayOfWeek();
    public Certification Certification { get; set; } = Certification.None;
    /// <summary>
    /// The approval flags and approver ids are separate fields, so callers must keep IsApproved,
    /// ApprovedOn and the approver ids in step.
    /// </summary>
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }    
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Declared as generated by the database, so these values are expected to come from the
    /// database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Captured at construction, so it holds the instance's UTC creation time, not its save time.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each navigation here is tied by a ForeignKey string to an id column in the base. Renaming an id
/// column means changing the matching string as well.
/// </summary>
public class WorkForceRequirementCommon : WorkForceRequirementCommonBase
{
    /* -------------------------------- Navigation Property --------------------------- */
    [ForeignKey("SubcategoryTypeId")] //SubCategory Type
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")] //SubCategory Specialization
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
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
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// The read shape, mirroring WorkForceRequirementCommon with nullable short summaries in place of
/// the navigations.
/// </summary>
public class WorkForceRequirementCommonDto : WorkForceRequirementCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Carries only the base fields.
/// </summary>
public class WorkForceRequirementCommonShortDto : WorkForceRequirementCommonBase
{
}

public class WorkForceRequirementCommonModel : WorkForceRequirementCommonBase
{
}
