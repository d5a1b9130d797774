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
    /// The Calendar class represents a calendar object with various properties and navigation properties. 
    /// It is used to manage scheduling, consent, location, messaging, and approval information for calendars. The class is extended by CalendarCommon and inherits from MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class CalendarCommonBase : MainSubCategoryBaseEntity, ICalendar
    {
        // Foreign key for CalendarConsent
        public Guid? CalendarConsentId { get; set; }

        // Override for ConsentKey with a specific value
        public override int ConsentKey
        {
            // The getter always returns 90200 for every calendar, whatever was assigned before.
            get => 90200;
            // Assignments are silently discarded so the key cannot drift, and a mapper or
            // deserializer writing it will not fail.
            set { }
        }

        // Foreign key for SubcategoryType
        public Guid? SubcategoryTypeId { get; set; }

        // Foreign key for CountryId
        public Guid? CountryId { get; set; }

        // Foreign key for ParentCalendarId
        public Guid? ParentCalendarId { get; set; }

        // Message property
        public string? Message { get; set; }
        
        // MessageLingoKey property
        public int? MessageLingoKey { get; set; }
        
        // Boolean property indicating if the message was delivered
        public bool? IsDelivered { get; set; }

        // Boolean property indicating if the message was read
        public bool? IsMessageRead { get; set; }
        
        // Boolean property indicating if location tracking is enabled
        public bool? IsLocationTracking { get; set; }
        
        // Path to the image associated with the calendar
        public string? ImagePath { get; set; }
        
        // Icon associated with the calendar
        public string? Icon { get; set; }
        
        // Infographic type (enum)
        public InfographicType Infographic { get; set; }

        // Foreign key for PrivacyPolicyId
        public Guid? PrivacyPolicyId { get; set; }

        // Foreign key for ProposerConsentId
        public Guid? ProposerConsentId { get; set; }

        // Foreign key for ProposerId
        public Guid? ProposerId { get; set; }

        // Foreign key for TransactionConsentId
        public Guid? TransactionConsentId { get; set; }

        // Foreign key for TransactionId
        public Guid? TransactionId { get; set; }

        // Foreign key for ObjectConsentId
        public Guid? ObjectConsentId { get; set; }

        // Foreign key for ObjectId
        public Guid? ObjectId { get; set; }

        // Property for storing route information in JSON format
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Location properties as NpgsqlPoint and NpgsqlLSeg
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        
        /// <summary>
        /// CurrentLocation sits between StartLocation and EndLocation; each is a plain Npgsql point
        /// with no coordinate system attached.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        
        /// <summary>
        /// Despite its name this holds a line segment, not a number, so any length has to be
        /// computed from its two end points.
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
        /// The timestamptz data type hint is placed on a TimeSpan here, so the stored form follows
        /// the TimeSpan mapping, not a timestamp.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Held as free text; nothing in this class checks that it names a real time zone.
        /// </summary>
        public string? HLCTimeZone { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// Like TimeDuration, Delay is a TimeSpan even though it carries the timestamptz hint.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        // Extended data stored as JSON
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // Messaging properties
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers is a single string, so any structured message headers must be serialized by the
        /// caller.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Nullable, unlike the inherited ConsentKey, which is fixed for this type.
        /// </summary>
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
        /// Non-nullable, so a new entry starts at state 0 unless set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        // Schedule-related properties
        public int Year { get; set; }

        public int? DayOfYear { get; set; }
        
        public int? WeekOfYear { get; set; }
        
        public int? DayOfMonth { get; set; }
        
        public int? HourOfDay { get; set; }
        
        public int? MinOfHour { get; set; }

        public bool? IsUnavailable { get; set; }

        // Scheduling frequency and occurrence
        public int? Interval { get; set; }
        
        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression are all optional and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        public int? Occurrence { get; set; }
        
        public SchedulingFrequency? Frequency { get; set; }
        
        public string? CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// Uses System.DayOfWeek, where Sunday is 0, while MonthOfYear uses the domain Month enum.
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
        /// Version and SyncId are marked database generated, so values set in code are not what
        /// insert stores.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        // Sync properties
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable and not database generated, so it stays DateTime.MinValue unless set.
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
    /// Persisted shape; navigation properties are typed as interfaces and joined through the
    /// foreign key names given in each attribute.
    /// </summary>
    public class CalendarCommon : CalendarCommonBase, IMainSubCategoryBaseEntity
    {
        // Navigation properties for the related entities

        [ForeignKey("CalendarConsentId")]
        public IConsent? CalendarConsent { get; set; }

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is not declared in this file, so it must come from the base entity.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CountryId")]
        public ICountry? Country { get; set; }

        /// <summary>
        /// Self reference, letting one calendar entry hang under another through ParentCalendarId.
        /// </summary>
        [ForeignKey("ParentCalendarId")]
        public ICalendar? ParentCalendar { get; set; }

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
