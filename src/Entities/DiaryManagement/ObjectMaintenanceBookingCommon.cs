using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;


/// <summary>
/// ObjectMaintenanceBookingCommon persistent store data model entity base class
/// </summary>
public abstract class ObjectMaintenanceBookingCommonBase : MainSubCategoryBaseEntity, IObjectMaintenanceBooking
{
    /// <summary>
    /// ConsentKey
    /// </summary>
    public override int ConsentKey { get => 90212; set { } }
    /// <summary>
    /// Property  SubcategoryTypeId
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Property  CountryId
    /// </summary>
    public Guid? CountryId { get; set; }
    /// <summary>
    /// Property  Message
    /// </summary>
    public string? Message { get; set; }
    /// <summary>
    /// Property  MessageLingoKey
    /// </summary>
    public int? MessageLingoKey { get; set; }
    /// <summary>
    /// Property  IsDelivered
    /// </summary>
    public bool? IsDelivered { get; set; }
    /// <summary>
    /// Property  IsMessageRead
    /// </summary>
    public bool? IsMessageRead { get; set; }
    /// <summary>
    /// Property  IsRoutineMaintenance
    /// </summary>
    public bool? IsRoutineMaintenance { get; set; }
    /// <summary>
    /// Property  TimeFloat
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTimeOffset? TimeFloat { get; set; }
    /// <summary>
    /// Property  IsFullDayBooking
    /// </summary>
    public bool? IsFullDayBooking { get; set; }
    /// <summary>
    /// Property  IsTimeSlotBlocked
    /// </summary>
    public bool? IsTimeSlotBlocked { get; set; }
    /// <summary>
    /// Property  IsOnEmergencyCall
    /// </summary>
    public bool? IsOnEmergencyCall { get; set; }
    /// <summary>
    /// Property  IsLocationTracking
    /// </summary>
    public bool? IsLocationTracking { get; set; }
    /// <summary>
    /// Property  IsHoliday
    /// </summary>
    public bool? IsHoliday { get; set; }
    /// <summary>
    /// Property  MaxAttendees
    /// </summary>
    public int MaxAttendees { get; set; }
    /// <summary>
    /// Property  MinAttendees
    /// </summary>
    public int MinAttendees { get; set; }
    /// <summary>
    /// Property  IsMultitask
    /// </summary>
    public bool? IsMultitask { get; set; }
    /// <summary>
    /// Property  IsRemoteTask
    /// </summary>
    public bool? IsRemoteTask { get; set; }
    /// <summary>
    /// Property  ImagePath
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Property  Icon
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Property  Infographic
    /// </summary>
    public InfographicType Infographic { get; set; } = InfographicType.Info;
    /// <summary>
    /// Property  PrivacyPolicyId
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Property  ProposerConsentId
    /// </summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Property  ProposerId
    /// </summary>
    public Guid? ProposerId { get; set; }
    /// <summary>
    /// Property  TransactionConsentId
    /// </summary>
    public Guid? TransactionConsentId { get; set; }
    /// <summary>
    /// Property  TransactionId
    /// </summary>
    public Guid? TransactionId { get; set; }
    /// <summary>
    /// Property  ObjectConsentId
    /// </summary>
    public Guid? ObjectConsentId { get; set; }
    /// <summary>
    /// Property  ObjectId
    /// </summary>
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Property  Route
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")] 
    public string? Route { get; set; }
    /// <summary>
    /// Property  StartLocation
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Property  CurrentLocation
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    /// <summary>
    /// Property  EndLocation
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Property  Distance
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    /// <summary>
    /// Property  GeoLocationId
    /// </summary>
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// Property  StartDateTime
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime StartDateTime { get; set; } = default!;
    /// <summary>
    /// Property  EndDateTime
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    /// <summary>
    /// Property  TimeDuration
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    /// <summary>
    /// Property  HLCTimeZone
    /// </summary>
    public string? HLCTimeZone { get; set; }
    /// <summary>
    /// Property  NumberOfSlots
    /// </summary>
    public int? NumberOfSlots { get; set; }
    /// <summary>
    /// Property  NumberOfShifts
    /// </summary>
    public int? NumberOfShifts { get; set; }
    /// <summary>
    /// Property  Delay
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Property  ExtendedData
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")] 
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Property  ExchangeName
    /// </summary>
    public string? ExchangeName { get; set; }
    /// <summary>
    /// Property  RoutingKey
    /// </summary>
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Property  Headers
    /// </summary>
    public string? Headers { get; set; }
    /// <summary>
    /// Property  MessageType
    /// </summary>
    public string? MessageType { get; set; }
    /// <summary>
    /// Property  Priority
    /// </summary>
    public int? Priority { get; set; }
    /// <summary>
    /// Property  ReplyToQueue
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Property  IsPersisted
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Property  ExpirationTime
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Property  AccountingKey
    /// </summary>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// Property ParentCorrelationId
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// Property CorrelationId
    /// </summary>
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// Property TrackingNumber
    /// </summary>
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Property  ActionId
    /// </summary>
    public Guid? ActionId { get; set; }
    /// <summary>
    /// Property  EventId
    /// </summary>
    public Guid? EventId { get; set; }
    /// <summary>
    /// Property  ActivityId
    /// </summary>
    public Guid? ActivityId { get; set; }
    /// <summary>
    /// Property  ContractId
    /// </summary>
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Property CurrentState
    /// </summary>
    public int CurrentState { get; set; }
    /// <summary>
    /// Property  CurrentStatusId
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    /// <summary>
    /// Property  CurrentCommStatusId
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Property Year
    /// </summary>
    public int Year { get; set; }
    /// <summary>
    /// Property DayOfYear
    /// </summary>
    public int? DayOfYear { get; set; }
    /// <summary>
    /// Property WeekOfYear
    /// </summary>
    public int? WeekOfYear { get; set; }
    /// <summary>
    /// Property DayOfMonth
    /// </summary>
    public int? DayOfMonth { get; set; }
    /// <summary>
    /// Property HourOfDay
    /// </summary>
    public int? HourOfDay { get; set; }
    /// <summary>
    /// Property MinOfHour
    /// </summary>
    public int? MinOfHour { get; set; }
    /// <summary>
    /// Property IsUnavailable
    /// </summary>
    public bool? IsUnavailable { get; set; }
    /// <summary>
    /// Property Interval
    /// </summary>
    public int? Interval { get; set; }
    /// <summary>
    /// Property Occurrence
    /// </summary>
    public int? Occurrence { get; set; }
    /// <summary>
    /// Property Frequency
    /// </summary>
    public SchedulingFrequency? Frequency { get; set; }
    /// <summary>
    /// Property CronExpression
    /// </summary>
    public string? CronExpression { get; set; }
    /// <summary>
    /// Property MonthOfYear
    /// </summary>
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Property DayOfWeek
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    /// <summary>
    /// Property  Certification
    /// </summary>
    public Certification Certification { get; set; } = Certification.SelfService;
    /// <summary>
    /// Property IsRequisite
    /// </summary>
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Property  IsApproved
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Property  ApprovedOn
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Property  ApprovedByEmployeeId
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    /// <summary>
    /// Property  ApprovedByEmployerId
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Property  Version
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public new int Version {get; set; }

    /// <summary>
    /// Property  SyncId
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public new int SyncId { get; set; }
    /// <summary>
    /// Property  IsBroadcast
    /// </summary>
    public new bool IsBroadcast { get; set; }
    /// <summary>
    /// Property  Timestamp
    /// </summary>
    public new DateTime Timestamp { get; set; }
    /// <summary>
    /// Property  IsDownload
    /// </summary>
    public new bool IsDownload { get; set; }
    /// <summary>
    /// Property  IsDeltaServe
    /// </summary>
    public new bool IsDeltaServe { get; set; }
    /// <summary>
    /// Property  CreatedByUserId
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    /// <summary>
    /// Property  ModifiedByUserId
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }
    /// <summary>
    /// Property CreatedByEmployeeId
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Property CreatedByEmployerId
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    /// <summary>
    /// Property ModifiedByEmployeeId
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// Property ModifiedByEmployerId
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Initializes a new instance
    /// </summary>
    protected ObjectMaintenanceBookingCommonBase()
    {
        // Sets the default for the entity.
    }
}

/// <summary>
/// ObjectMaintenanceBookingCommon persistent store data model entity class
/// </summary>
public class ObjectMaintenanceBookingCommon : ObjectMaintenanceBookingCommonBase , IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Property SubcategoryType
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// Property SubCategory
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubCategoryId")]
    public new ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Property Country
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CountryId")]
    public ICountry? Country { get; set; }
    /// <summary>
    /// Property PrivacyPolicy
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Property ProposerConsent
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    /// <summary>
    /// Property TransactionConsent
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    /// <summary>
    /// Property ObjectConsent
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    /// <summary>
    ///  Property Action
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    /// <summary>
    /// Property Event
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    /// <summary>
    /// Property  Activity
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    /// <summary>
    /// Property  Contract
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    /// <summary>
    /// Property CurrentStatus
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    /// <summary>
    /// Property CurrentCommStatus
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployee
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployer
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    /// <summary>
    ///  Property CreatedByUser
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    /// <summary>
    ///  Property ModifiedByUser
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    /// <summary>
    ///  Property CreatedByEmployee
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    /// <summary>
    ///  Property CreatedByEmployer
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployee
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployer
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

}

/// <summary>
/// ObjectMaintenanceBookingCommonDto non-persistent entity common data transfer object class
/// </summary>
public class ObjectMaintenanceBookingCommonDto : ObjectMaintenanceBookingCommonBase
{
    /// <summary>
    ///  Property SubcategoryType
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// Property SubCategory
    /// </summary>
    public new SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    ///  Property Country
    /// </summary>
    public CountryCommonShortDto? Country { get; set; }
    /// <summary>
    ///  Property PrivacyPolicy
    /// </summary>
    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    ///  Property ProposerConsent
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    /// <summary>
    ///  Property TransactionConsent
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    /// <summary>
    ///  Property ObjectConsent
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Property Action
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// Property Event
    /// </summary>
    public EventCommonShortDto? Event { get; set; }
    /// <summary>
    ///  Property Activity
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    ///  Property Contract
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    ///  Property CurrentStatus
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    /// <summary>
    ///  Property CurrentCommStatus
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    /// <summary>
    ///  Property CreatedByUser
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    /// <summary>
    ///  Property ModifiedByUser
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }
    /// <summary>
    ///  Property CreatedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    /// <summary>
    ///  Property CreatedByEmployer
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
/// <summary>
/// ObjectMaintenanceBookingCommonShortDto non-persistent entity nick name data transfer object class
/// </summary>
public class ObjectMaintenanceBookingCommonShortDto: ObjectMaintenanceBookingCommonBase
{
}
/// <summary>
/// ObjectMaintenanceBookingCommonModel non-persistent entity response data transfer object class
/// </summary>
public class ObjectMaintenanceBookingCommonModel: ObjectMaintenanceBookingCommonBase
{
}
