/*
 * Defines the stored shape of a calendar slot detail as an abstract base of scalar columns and key
 * ids, plus a concrete entity whose navigation properties bind to those ids through ForeignKey
 * attributes. The base carries the same scheduling, location, messaging, approval and sync columns
 * as CalendarCommonBase. It lacks the country, parent-calendar and calendar-consent keys. It adds
 * slot fields such as service hour, slot owner, attendee limits and booking flags. ConsentKey is
 * fixed whatever is assigned, and this code validates none of the values.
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

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// The CalendarSlotDetail class represents a calendar slot object with various properties and navigation properties. 
    /// It is used to manage scheduling, consent, location, messaging, and approval information for calendar slots. The class is extended by CalendarSlotDetailCommon and inherits from MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class CalendarSlotDetailCommonBase : MainSubCategoryBaseEntity, ICalendarSlotDetail
    {
        /// <summary>
        /// The getter always returns 90201 and the empty setter discards any assignment, so writing
        /// 5 and reading back still gives 90201. CalendarCommonBase uses 90200.
        /// </summary>
        public override int ConsentKey
        {
            get => 90201;
            set { }
        }  

        /// <summary>
        /// Key for the SubcategoryType navigation, separate from SubCategoryId used by SubCategory;
        /// the two can point at different subcategories.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Key for the ServiceHour navigation, one of the slot-only links that CalendarCommonBase
        /// lacks.
        /// </summary>
        public Guid? ServiceHourId { get; set; }

        public string? Message { get; set; }

        public int? MessageLingoKey { get; set; }

        public bool? IsDelivered { get; set; }

        public bool? IsMessageRead { get; set; }

        /// <summary>
        /// SlotOwnerConsentId has a SlotOwnerConsent navigation, but SlotOwnerId below has none
        /// here and stays a bare id.
        /// </summary>
        public Guid? SlotOwnerConsentId { get; set; }

        public Guid? SlotOwnerId { get; set; }

        public bool? IsShiftSlot { get; set; }

        public bool? IsHoliday { get; set; }

        /// <summary>
        /// DateTimeOffset keeps its offset, unlike the DateTime columns. The DataType attribute
        /// only records a type name as metadata and does not set the column type the way
        /// Column(TypeName) does.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? TimeFloat { get; set; }

        public bool? IsFullDayBooking { get; set; }

        public bool? IsTimeSlotBlocked { get; set; }

        public bool? IsLeave { get; set; }
        
        public bool? IsOnEmergencyCall { get; set; }

        public bool? IsLocationTracking { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null; the same holds for
        /// MinAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public bool? IsMultitask { get; set; }

        public bool? IsRemoteTask { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer, Transaction and Object each pair a consent key, which gets a navigation below,
        /// with a subject id that gets none.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        // Property for storing route information in JSON format
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Location properties as NpgsqlPoint and NpgsqlLSeg
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        
        /// <summary>
        /// NpgsqlLSeg is a segment between two points, not a numeric length; any length has to be
        /// computed from its endpoints.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        
        // GeoLocation foreign key
        public Guid? GeoLocationId { get; set; }

        // DateTime property for start of the location
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        // Nullable DateTime properties for end and time duration
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Neither TimeDuration nor EndDateTime is derived from StartDateTime here. For example, a
        /// 09:00 start with a 30-minute duration does not set EndDateTime to 09:30, so callers keep
        /// the three consistent.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        public string? HLCTimeZone { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        // Extended data stored as JSON
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // Messaging properties
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// A single string, so any set of headers has to be encoded into it by the caller.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        // Properties inherited from ICorrelation
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        // Tracking number for transaction
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable and defaults to 0, while the status and comm-status links beside it are
        /// nullable ids with navigations.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        // Schedule-related properties
        public int Year { get; set; }

        /// <summary>
        /// The calendar-part fields are independent nullable ints; only Year is required, and it
        /// reads 0 when unset.
        /// </summary>
        public int? DayOfYear { get; set; }
        
        public int? WeekOfYear { get; set; }
        
        public int? DayOfMonth { get; set; }
        
        public int? HourOfDay { get; set; }
        
        public int? MinOfHour { get; set; }

        public bool? IsUnavailable { get; set; }

        // Scheduling frequency and occurrence
        public int? Interval { get; set; }
        
        public int? Occurrence { get; set; }
        
        public SchedulingFrequency? Frequency { get; set; }
        
        /// <summary>
        /// Stored as text; nothing here parses it or checks it against Frequency and Interval.
        /// </summary>
        public string? CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        // Certification and approval status
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated on add, so EF Core expects the database to supply the value on
        /// insert and reads it back. Leaving it at 0 on new rows lets the database assign it;
        /// SyncId below follows the same rule.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        // Sync properties
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// The sync fields are non-nullable, so unset flags read as false and Timestamp as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        // Properties to track creation and modification
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }  

    }

    /// <summary>
    /// Each ForeignKey attribute names its key property by string, so renaming an id in the base
    /// class requires changing the matching string here.
    /// </summary>
    public class CalendarSlotDetailCommon : CalendarSlotDetailCommonBase, IMainSubCategoryBaseEntity
    {
        // Navigation properties for the related entities
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Keyed by SubCategoryId, distinct from SubcategoryTypeId above, though both navigations
        /// are typed ISubCategory.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// ServiceHour and SlotOwnerConsent are links CalendarCommon does not have, while this
        /// class has no Country, ParentCalendar or CalendarConsent.
        /// </summary>
        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }
        [ForeignKey("SlotOwnerConsentId")]
        public IConsent? SlotOwnerConsent { get; set; }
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
        /// Approval can be linked to an employee, an employer or both; each is nullable, and this
        /// code requires neither.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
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
}
