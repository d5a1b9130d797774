/*
 * Models a working shift in three layers. WorkingShiftCommonBase holds the scalar columns and
 * foreign key ids. WorkingShiftCommon adds a navigation property for most of those ids, each tied
 * to its id by a ForeignKey attribute. WorkingShiftCommonDto carries the same relations as short
 * DTOs, while the short DTO and the model add nothing to the base. A shift can point at a parent
 * shift, which gives a tree of shifts, and at inbound and outbound linking keys, with jsonb text,
 * Npgsql geometry and database-generated counters mapped as in the calendar booking.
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
    /// Shares most column names with UserCalendarBookingCommonBase but no common class, so a column
    /// added to one does not appear in the other. It adds country, parent shift, linking keys,
    /// skill sequence and absence flags. It lacks the user, service hour and created-by-user ids.
    /// </summary>
    public abstract class WorkingShiftCommonBase : MainSubCategoryBaseEntity, IWorkingShift
    {
        /// <summary>
        /// The value is fixed at 90215 with an empty setter. Assignments are ignored, and every
        /// working shift reports the same key.
        /// </summary>
        public override int ConsentKey { get => 90215; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CountryId { get; set; }

        /// <summary>
        /// Holds the id of another working shift. Null means this shift has no parent.
        /// </summary>
        public Guid? ParentWorkingShiftId { get; set; }

        public string? Message { get; set; }

        public int? MessageLingoKey { get; set; }

        public bool? IsDelivered { get; set; }

        public bool? IsMessageRead { get; set; }

        public bool? IsUnauthorisedAbsence { get; set; }

        /// <summary>
        /// SkillSequence is a required int, so it reads 0 when never set, unlike the nullable flags
        /// beside it.
        /// </summary>
        public int SkillSequence { get; set; }

        public bool? IsFieldForce { get; set; }

        public bool? IsEmergency { get; set; }

        public bool? IsLocationTracking { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are separate optional ids, so a shift may have an inbound link,
        /// an outbound link, both or neither.
        /// </summary>
        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public bool? IsMultitask { get; set; }

        public bool? IsRemoteTask { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool? AutoRun { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is the only required time value here; end, duration and delay are nullable
        /// and are not derived from each other in this class.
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

        public DayOfWeek? DayOfWeek { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both generated by the database on insert, so an unsaved instance
        /// normally reads 0 for each.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Adds IMainSubCategoryBaseEntity to the interfaces of its base. It exposes every related
    /// record through an interface type rather than a concrete class.
    /// </summary>
    public class WorkingShiftCommon : WorkingShiftCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Each ForeignKey string must exactly match the name of a scalar id property. If an id is
        /// renamed without updating its attribute, the relation mapping breaks.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is the only key named here that WorkingShiftCommonBase does not declare
        /// itself; it comes through inheritance.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CountryId")]
        public ICountry? Country { get; set; }

        /// <summary>
        /// Because this is typed as IWorkingShift, the parent can be any working shift
        /// implementation, not only a WorkingShiftCommon.
        /// </summary>
        [ForeignKey("ParentWorkingShiftId")]
        public IWorkingShift? ParentWorkingShift { get; set; }

        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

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

        /// <summary>
        /// As with the ids, approval, creation and modification each have an employee and employer
        /// pair, and either side may be null on its own.
        /// </summary>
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
    /// Mirrors the relations of WorkingShiftCommon using short DTO types. None of these properties
    /// has an initializer, so each one stays null until it is mapped or assigned.
    /// </summary>
    public class WorkingShiftCommonDto : WorkingShiftCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CountryCommonShortDto Country { get; set; }
        /// <summary>
        /// The short DTO adds nothing to the base, so a parent arrives with its own scalar columns,
        /// including its own ParentWorkingShiftId, but without a nested parent object. A
        /// grandparent can only be reached by looking up ParentWorkingShift.ParentWorkingShiftId.
        /// </summary>
        public WorkingShiftCommonShortDto ParentWorkingShift { get; set; }
        /// <summary>
        /// Qualified with CategoryManagement, whose LinkingKeyCommonShortDto is the built copy.
        /// </summary>
        public CategoryManagement.LinkingKeyCommonShortDto LinkIn { get; set; }
        public CategoryManagement.LinkingKeyCommonShortDto LinkOut { get; set; }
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
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, which is what lets ParentWorkingShift nest a shift without
    /// recursing into further related records.
    /// </summary>
    public class WorkingShiftCommonShortDto : WorkingShiftCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing. It has the same members as WorkingShiftCommonShortDto but is a separate
    /// type, so one cannot be assigned to the other.
    /// </summary>
    public class WorkingShiftCommonModel : WorkingShiftCommonBase
    {

    }
}
