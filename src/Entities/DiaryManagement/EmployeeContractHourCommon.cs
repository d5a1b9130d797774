/*
 * Declares the column set for employee contract hours as an abstract base, then builds the
 * persisted entity and three transfer shapes on it. The base fixes the consent key and holds only
 * scalar data: ids, allowances, schedule and recurrence fields, message-routing metadata, approval
 * ids and audit ids. The entity adds navigation properties, each tied to one of those ids by a
 * [ForeignKey] name. The Dto carries short DTO summaries for the same relations. The ShortDto and
 * Model carry only the base columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
  public abstract class EmployeeContractHourCommonBase : MainSubCategoryBaseEntity, IEmployeeContractHour
  {
    /// <summary>
    /// The getter always returns 90213 and the setter discards any assigned value. Every
    /// contract-hour entity and DTO therefore reports the same key, whatever a mapper or
    /// deserializer writes to it. The leave base uses the same pattern with its own constant.
    /// </summary>
    public override int ConsentKey { get { return 90213; } set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? EmployerId { get; set; }
    public string Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsAutoRenewal { get; set; }
    /// <summary>
    /// These are non-nullable ints, so an object created without them holds 0, and 0 is what gets
    /// stored. They are never left empty.
    /// </summary>
    public int EmployeeNo { get; set; }
    public int Year { get; set; }
    public bool? IsSelfEmployeeLeave { get; set; }

    /// <summary>
    /// The allowances are nullable spans, so null (not set) is distinct from TimeSpan.Zero (nothing
    /// allowed). Code reading them must handle both cases.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfHours { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TotalAllowedLeaves { get; set; }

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
    /// This is stored as a PostgreSQL jsonb column. The string must be valid JSON text or the
    /// database rejects the write; null stores SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    /// <summary>
    /// The Npgsql point types hold an (X, Y) pair each. Distance is an NpgsqlLSeg, a line segment
    /// with two endpoints, not a numeric length.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime is non-nullable, so an unset value is DateTime.MinValue rather than null.
    /// EndDateTime may be left null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }
    /// <summary>
    /// The broker routing metadata is stored as plain strings and numbers. This class does not
    /// validate or combine them, so the exchange, routing key and headers must be set consistently
    /// by the writer.
    /// </summary>
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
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
    /// The calendar components are stored separately from StartDateTime, and nothing here derives
    /// them from it. Code that changes the start must update them as well, or the two will
    /// disagree.
    /// </summary>
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    /// <summary>
    /// Frequency with Interval and Occurrence, and CronExpression, are independent fields. Both may
    /// be filled, and nothing here decides which one wins.
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }
    public string CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// The property has the same name as its type, System.DayOfWeek. C# allows this, and within the
    /// class DayOfWeek.Monday still resolves to the enum member.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the two approver ids are set independently. No rule here ties,
    /// for example, IsApproved true to a non-null ApprovedOn.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// The database generates Version and SyncId on insert, and the values are read back onto the
    /// object afterwards. Leave them at their default of 0 on new objects, so the database supplies
    /// the values.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These flags are non-nullable bools, so they default to false when not set.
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
  /// Each navigation names, through [ForeignKey], the base id property that links it. EmployerId
  /// has no navigation here, so it is reachable only as a raw id.
  /// </summary>
  public class EmployeeContractHourCommon : EmployeeContractHourCommonBase, IMainSubCategoryBaseEntity
  {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey("CountryId")]
    public ICountry Country { get; set; }
    [ForeignKey("EmployeeId")]
    public IEmployee Employee { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent navigations share the IConsent type. Their explicit key names are what
    /// keep proposer, transaction and object consent on separate columns.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    /// <summary>
    /// An approval can be linked to an employee, an employer or both, through separate keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// The audit links cover the user, employee and employer for both creation and modification,
    /// six keys that may be set in any combination.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
  }
	/// <summary>
	/// Inherits the base, so it holds the raw ids alongside the nested short DTOs. Filling one does
	/// not fill the other.
	/// </summary>
	public class EmployeeContractHourCommonDto : EmployeeContractHourCommonBase
	{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public CountryCommonShortDto Country { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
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
  /// These classes add no members, so they carry only the base scalar columns and no related
  /// objects.
  /// </summary>
  public class EmployeeContractHourCommonShortDto : EmployeeContractHourCommonBase
	{
	}

  public class EmployeeContractHourCommonModel : EmployeeContractHourCommonBase
  {
  }
}
