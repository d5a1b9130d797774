using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
    /// <summary>
    /// Represents the JobSlot base class
    /// </summary>
    public abstract class JobSlotCommonBase : MainSubCategoryBaseEntity, IJobSlot
    {
        /// <summary>
        /// Gets the consent key with the override 
        /// modifier as inherited from the parent
        /// class 
        /// Key is interpreted as [AppId + Tabid]
        /// ie 30202 [30 + 202]
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.JobSlot; set { } }
        #region Properties

        /// <summary>
        /// Gets or sets the Slot No.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JobSlotNo { get; set; }

        /// <summary>
        /// Gets or sets the Job.
        /// </summary>
        public Guid JobId { get; set; }

        /// <summary>
        /// Gets or sets the Job Slot Type.
        /// </summary>
        public Guid? JobSlotTypeId { get; set; }

        /// <summary>
        /// Gets or sets the User Schedule Id. - Will be empty
        /// for a universal job query
        /// </summary>
        public Guid? UserCalendarBookingId { get; set; }

        /// <summary>
        /// Gets or sets the Business Schedule Id. - Will be empty
        /// for a universal job query
        /// </summary>
        public Guid? BusinessDiaryBookingId { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Gets or sets the Description for Description 
        /// occurring in a Lingokey querry Json object.
        /// This is the key for the language
        /// </summary>
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Gets or sets the Message
        /// </summary>
        public string? Message { get; set; }

        /// <summary>
        /// Gets or sets the Message for Description 
        /// occurring in a Lingokey querry Json object.
        /// This is the key for the language
        /// </summary>
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// Gets or sets the Is Delivered.
        /// </summary>
        public bool? IsDelivered { get; set; }

        /// <summary>
        /// Gets or sets the Is MessageRead.
        /// </summary>
        public bool? IsMessageRead { get; set; }

        /// <summary>
        /// Gets or sets the Is Banked 
        /// If previous slot yeilds a different result
        /// Eg Slot 1 Is Available and Slot 2 is Full
        /// Eg Slot 1 - Is Full and Slot 2 is available
        /// The IsBanked is true if current Slot (2) Is full and 
        /// banked. This is if the system is set on Ticket or seat by seat not show available
        /// e.g 0, Thursday Thu March 04, Bank, (Descriptions:1st Half. Dreams and Realit)
        /// The class should be overrriden in derived class 
        /// for types that cannot be banked
        /// </summary>
        public bool? IsBanked { get; set; }

        /// <summary>
        /// Gets or sets the time float. This will be the 
        /// Time Local to the JobSlot
        /// It will be compared with the JobStart or Job End
        /// time to determine if the transaction is for the next day or
        /// the day onwards
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset TimeFloat { get; set; } = DateTimeOffset.MinValue;

        /// <summary>
        /// Gets or sets the Is Shift Slot.
        /// </summary>
        public bool? IsShiftSlot { get; set; }

        /// <summary>
        /// Gets or sets the isApparatusSlot
        /// </summary>
        public bool? IsApparatus { get; set; }

        /// <summary>
        /// Gets or sets the startAndEndLocation
        /// </summary>
        public bool? IsStartEndLocation { get; set; }

        /// <summary>
        /// Gets or sets the Consent Id against which the Client has 
        /// cosented for
        /// Eg the client id assigned to a job slot
        /// </summary>
        public Guid ClientConsentId { get; set; }

        /// <summary>
        /// Gets or sets the clientId associated with the jobid
        /// </summary>
        public Guid? ClientId { get; set; }

        /// <summary>
        /// Gets or sets the attendees
        /// This value is the number of allowable attendees for the job 
        /// expressed in terms of one unit 
        /// eg - if only one person should be allowed to attend a job
        /// this value will be equal to 1. 
        /// If the seats are for 5 people, this value will be equal to 5 
        /// The repeat will be evident in the LINKIN or LINKOUT references which 
        /// specifies that the job slot index is different and so much 
        /// evaluate as a different list
        /// </summary>
        public int NumberOfAttendees { get; set; }

        /// <summary>
        /// Gets or sets the 'Come-From' (Parallel) LinkId (in relation to the Job Slot Id) 
        /// It points to the source outcome (job slot & state) that caused the transition.
        /// </summary>
        public Guid? LinkInId { get; set; }

        /// <summary>
        /// Gets or sets the Is Pre-Decessor.
        /// This is used in branching where it is possible to have a 
        /// Comefrom branch. - eg where there is more than one 
        /// previous state and one comes from a branch
        /// </summary>
        public bool? IsPredecessor { get; set; }

        /// <summary>
        /// Gets or sets the Is Successor.
        /// This can help to dictate a navigation 
        /// /// </summary>
        public bool? IsSuccessor { get; set; }

        /// <summary>
        /// Gets or sets the 'Go-To' (Parallel) LinkId (in relation to the Job Slot Id).
        /// It points to the destination jobslot and state that has been targeted.
        /// </summary>
        public Guid? LinkOutId { get; set; }

        /// <summary>
        /// Gets or sets the Is Multitask flag.
        /// This tells if the slot was created to have Multiple Tasks. Where the 
        /// slot is Multitasking, one Task can be pending but yet the slot is 'Busy'.
        /// This allows tasks to be performed in a sequence or simultaneously and 
        /// allows for all tasks in the slot to be simultaneously completed.
        /// </summary>
        public bool? IsMultitask { get; set; }

        /// <summary>
        /// Gets or sets the Is Remote Task flag.
        /// This tells if a task can be performed remotely. When the slot was 
        /// created to be run remotely.
        /// </summary>
        public bool? IsRemoteTask { get; set; }

        /// <summary>
        /// Gets or sets the image path for the job slot
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon of the job slot
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the Auto Run
        /// </summary>
        public bool? AutoRun { get; set; }

        /// <summary>
        /// Gets or sets the Entity Consent Key
        /// This is the consent key of the primary entity that the entity is based on
        /// eg category, reference etc... and not those of the base class such as 
        /// subcategory, criterion, subreference etc...
        /// Every entity will have its own reference here as obtained from the 
        /// entity's base GetConsentKey property.
        /// It is initialized when the base static class triggers the middleware update.
        /// It will not be changed when the app is running but when it is not running.
        /// Changing require that the db is re-initialized.
        /// This is true only when Data Synchronization is turned on
        /// </summary>
        public int? EntityConsentKey { get; set; }

        /// <summary>
        /// Gets or sets the flag indicating if the job slot is the main base entity
        /// </summary>
        public bool? IsMainEntity { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy applicable to the job slot.
        /// This can be null for jobslots associated to schedules or processes where there is no need to specify rights
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the ProposerConsentId
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the ProposerId
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the TransactionConsentId
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the TransactionId
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectConsentId
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the ObjectId
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is the routing domain for MassTransit - essentially determines
        /// dispatch of messages between the two classes
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the source location of the product
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Gets or sets the current location of the product
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// Gets or sets the target location of the product
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Gets or sets the distance between product location
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Gets or sets the Start Date Time for the task
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the End Date Time for the task
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the time duration 
        /// The time duration in minutes, means a schedulable task 
        /// which is relative to the time of the calendar - in that 
        /// the utc time will be calculated depending on 
        /// the timezone of the employee/member calendar.
        /// This is particularly needed to help make the calculation 
        /// with respect to the local time of an action to 
        /// determine the suitable time switch to the next day of the calendar.
        /// Essentially, it has to set relative to each schedule id 
        /// and time alignment done in relation to each timezone and utc. 
        /// But then universal tasks can be set in UTC.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Gets or sets the TimeZone in string
        /// </summary>
        public string? HLCTimeZone { get; set; }

        /// <summary>
        /// Gets or sets the no of slots
        /// The number of slots this is an additional counter
        /// for the no of bookings.
        /// This can be limited since the DiaryM
        /// </summary>
        public int? NumberOfSlots { get; set; } = null;

        /// <summary>
        /// Gets or sets the number of shimmers
        /// The was initially machine but engineered shimmer. It is a repetitive job 
        /// from a machine that does a particular job and shows its status in a block - 
        /// Eg the machine may do something 1000 of times day
        /// </summary>
        public int? NumberOfShifts { get; set; } = null;

        /// <summary>
        /// Gets or sets the No of Floats, 
        /// Where used the 
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Gets or sets the block for extended data
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the ParentCorrelationId
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Gets or sets the Correlation Id
        /// </summary>
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// Gets or sets the TrackingNumber
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// Gets or sets the ActionId
        /// </summary>
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Gets or sets the EventId
        /// </summary>
        public Guid? EventId { get; set; }
        /// <summary>
        /// Gets or sets the ActivityId
        /// </summary>
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// Gets or sets the ContractId
        /// </summary>
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Gets or sets the current State
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// Gets or sets the CurrentStatusId
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Gets or sets the current Communication Status
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Gets or sets the Year
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// Gets or sets the Day of Year
        /// </summary>
        public int? DayOfYear { get; set; }
        /// <summary>
        /// Gets or sets the Week Of Year
        /// </summary>
        public int? WeekOfYear { get; set; }
        /// <summary>
        /// Gets or sets the Day of Month
        /// </summary>
        public int? DayOfMonth { get; set; }
        /// <summary>
        /// Gets or sets the Hour of Day
        /// </summary>
        public int? HourOfDay { get; set; }
        /// <summary>
        /// Gets or sets the Minute of Hour
        /// </summary>
        public int? MinOfHour { get; set; }
        /// <summary>
        /// Gets or sets the Is Unavailable
        /// </summary>
        public bool? IsUnavailable { get; set; }
        /// <summary>
        /// Gets or sets the Interval
        /// if the interval is in seconds, means we have to multiply with 60 to get miutes ot to display to UI
        /// And when saviong we have to divide by 60 to save the value in seconds
        /// </summary>
        public int? Interval { get; set; }
        /// <summary>
        /// Gets or sets the Occurrence
        /// if the interval is in seconds, means we have to multiply with 60 to get miutes ot to display to UI
        /// And when saviong we have to divide by 60 to save the value in seconds
        /// </summary>
        public int? Occurrence { get; set; }
        /// <summary>
        /// Gets or sets the Frequency
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        /// <summary>
        /// Gets or sets the Cron expression
        /// </summary>
        public string? CronExpression { get; set; }
        /// <summary>
        /// Gets or sets the month of the year
        /// </summary>
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// Gets or sets the Cron day of the week
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion
        #region Data Synchronization
        /// <summary>
        /// Gets or sets the isAccount flag.
        /// </summary>
        public bool? IsAccount { get; set; }
        /// <summary>
        /// Gets or sets the none financial product flag
        /// </summary>
        public bool? IsGoods { get; set; }

        /// <summary>
        /// Gets or sets the service flag
        /// </summary>
        public bool? IsService { get; set; }
        /// <summary>
        /// Gets or sets the financial product flag.
        /// Eg financial products, Ins, savers, pension, portfolios, devices, cars and others
        /// </summary>
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Gets or sets the certification
        /// </summary>
        public Certification Certification { get; set; }
        /// <summary>
        /// Gets or sets the isRequisite flag.
        /// This flag is important and essential to flow 
        /// </summary>
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Gets or sets the isApproved
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets the Approved On
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Gets or sets the approved by employee id.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the approved by employer id.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the data synchronization version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Gets or sets the data synchronization sync id
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a broadcast request 
        /// to be made
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a download request 
        /// to be made
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// Gets or sets the flag to indicate a delta serve request 
        /// to be made
        /// </summary>
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Gets or sets the user that created the entity.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Gets or sets the user that last modified the entity.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        /// <summary>
        /// Gets or sets the employee who created the context record
        /// for employee related operations.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the employer who created the context 
        /// record for employer related operations.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Gets or sets the employee who last modified the context record
        /// for employee related operations.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the employer who last modified the context 
        /// record for employer related operations.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
}
