/*
 * Declares the scalar fields of a timesheet entry, largely the same set as a service hour: consent
 * and related-record ids, location and route data, scheduling values, message routing fields,
 * approval, sync and audit ids, plus a clock-out flag. It has no message text, no delivery, read,
 * shift-slot or location-tracking flags, no parent id and no user audit ids. TimesheetCommon
 * builds on it and shares all these fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Base class that contains a default set of properties that are common to all
    /// client side short data transfer object (short dto) and server side model classes
    /// (please note 'shortdto' and 'model' will both use this class as base).
    /// </summary>
    public abstract class TimesheetCommonBase : MainSubCategoryBaseEntity, ITimesheet
    { 
        /// <summary>
        /// As on the service hour base, the getter returns a fixed constant and the empty setter
        /// ignores writes. The value differs from the service hour one, so code comparing it can
        /// tell the two record kinds apart.
        /// </summary>
        public override int ConsentKey
        {
            get => 90217;
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CountryId { get; set; }

        /// <summary>
        /// IsClockOut is a nullable bool with three states: null when not recorded, otherwise true
        /// or false. Code reading it must treat null separately rather than as false.
        /// </summary>
        public bool? IsClockOut { get; set; }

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
        /// Route and ExtendedData map to jsonb columns and must hold valid JSON text or null when
        /// saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }
            
        public NpgsqlPoint? EndLocation { get; set; }

        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The start is required at the type level, while EndDateTime, TimeDuration and Delay are
        /// nullable, so an entry can be stored with a start and no end.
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
            
        public string ExchangeName { get; set; }
       
        public string RoutingKey { get; set;  }
            
        public string Headers  { get; set; }

        public string MessageType { get; set; }
        
        public int? Priority { get; set;  }
            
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

        public int Year { get; set; }

        public int? DayOfYear { get; set; }
            
        public int? WeekOfYear { get; set; }

        public int? DayOfMonth { get; set; }
            
        public int? HourOfDay { get; set; }

        public int? MinOfHour { get; set; }

        public bool? IsUnavailable  { get; set; }

        public int? Interval { get; set; }
            
        public int? Occurrence { get; set; }

        public SchedulingFrequency? Frequency { get; set; }

        public string CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// The recurrence fields (Interval, Occurrence, Frequency, CronExpression, MonthOfYear,
        /// DayOfWeek) are each optional and independent. Nothing here checks that they agree with
        /// one another or with StartDateTime.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        public Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are mapped as identity values generated by the database on insert, so
        /// a new instance keeps 0 in them until the database assigns them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Authorship is tracked only through employee and employer ids. Each may be null, and they
        /// are not required to be set together.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
