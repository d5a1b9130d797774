/*
 * Defines a working-slot record in four forms over one abstract base of scalar columns.
 * WorkingSlotCommon is the persisted entity and adds interface-typed navigations bound by
 * ForeignKey attributes to the base's keys. These include a second subcategory reference through
 * WorkingTypeId and a pair of linking-key references. WorkingSlotCommonShortDto exposes those
 * relations as nested short DTOs, WorkingSlotCommonDto inherits it unchanged, and
 * WorkingSlotCommonModel keeps only the base fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// A column added to this abstract base reaches the entity, both DTOs and the model together,
    /// so a change here alters every serialised shape of a working slot.
    /// </summary>
    public abstract class WorkingSlotCommonBase : MainSubCategoryBaseEntity, IWorkingSlot
    {
        /// <summary>
        /// The empty setter drops assignments, so ConsentKey always reads 90212 on every
        /// working-slot type.
        /// </summary>
        public override int ConsentKey
        {
            get { return 90212; }
            set { }
        }
        /// <summary>
        /// CalendarSlotId, EmployeeId and CountryId are non-nullable, so they can never be null on
        /// this type. The service-hour and working-type links beside them are optional.
        /// </summary>
        public Guid CalendarSlotId { get; set; }
        public Guid EmployeeId { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? WorkingTypeId { get; set; }
        public Guid CountryId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsShiftSlot { get; set; }
        public bool? IsUnauthorisedAbsence { get; set; }
        /// <summary>
        /// SkillSequence is a required int with no range check here. When unset it is 0, which
        /// cannot be told apart from an explicit 0.
        /// </summary>
        public int SkillSequence { get; set; }
        public bool? IsFieldForce { get; set; }
        public bool? IsEmergency { get; set; }
        public bool? IsStartEndLocation { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are separate optional keys, each with its own ILinkingKey
        /// navigation on WorkingSlotCommon. A slot can therefore carry an inbound link, an outbound
        /// link, both or neither.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? AutoRun { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public string? RoutingKey { get; set; }
        public string? ExchangeName { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// Each location maps to a PostgreSQL point column of two doubles. CurrentLocation keeps
        /// one value, so each update replaces the previous position.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance holds a line segment, not a length. With endpoints such as (1,1) and (4,5), a
        /// reader that needs the length computes it as 5.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public Guid? GeoLocationId { get; set; }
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
        /// ExtendedData is stored as jsonb, so PostgreSQL rejects text that is not valid JSON when
        /// the row is written. Route above follows the same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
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
        /// Year defaults to 0 when unset, while the day, week, hour and minute parts stay null.
        /// None of them is filled in from StartDateTime by these classes.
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
        /// <summary>
        /// Frequency and CronExpression are independent columns, so a slot may carry both. Which
        /// one takes effect is not settled by these types.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Nothing ties IsApproved to ApprovedOn or to the two approver keys. An approval may name
        /// an employee, an employer, both or neither.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// While Version and SyncId hold 0, EF Core omits them from the insert and loads the
        /// database-generated numbers afterwards.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Audit keys here cover employees and employers only. Unlike the service-hour detail base,
        /// there are no user-level creator or modifier keys.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
    /// <summary>
    /// Every navigation is interface-typed and bound by a ForeignKey attribute that names a key.
    /// SubCategory and WorkingType both point at ISubCategory, through SubCategoryId and
    /// WorkingTypeId respectively.
    /// </summary>
    public class WorkingSlotCommon : WorkingSlotCommonBase, IMainSubCategoryBaseEntity
    {
        
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("WorkingTypeId")]
        public ISubCategory WorkingType { get; set; }
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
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
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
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
    /// Carries nested short DTOs of the related records. WorkingType is included as a
    /// SubCategoryCommonShortDto but SubCategory is not, so only the working type's summary travels
    /// with the slot.
    /// </summary>
    public class WorkingSlotCommonShortDto : WorkingSlotCommonBase
    {
        public SubCategoryCommonShortDto WorkingType { get; set; }
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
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
    /// Adds no members to the short DTO, so both serialise to the same fields.
    /// </summary>
    public class WorkingSlotCommonDto : WorkingSlotCommonShortDto
    {
    }

    /// <summary>
    /// Holds the base columns and keys only, with no nested related objects.
    /// </summary>
    public class WorkingSlotCommonModel : WorkingSlotCommonBase
    {
    }
}
