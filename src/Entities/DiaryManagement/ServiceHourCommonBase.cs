/*
 * Defines every scalar field of a service hour entry: related-record ids, location and route data,
 * scheduling and recurrence values, message routing fields, approval, sync and audit ids. The
 * model, the short DTO, the DTO and the navigation-bearing entity all derive from it, so a field
 * added here reaches all of them at once. Mapping hints come from attributes: jsonb columns for
 * free-form JSON text, PostgreSQL geometric types for positions, and database-generated values for
 * Version and SyncId.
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
    public abstract class ServiceHourCommonBase : MainSubCategoryBaseEntity, IServiceHour
    { 
        /// <summary>
        /// The getter always returns the same fixed number and the setter discards whatever is
        /// assigned. So every service hour instance reports one value, whatever a mapper or
        /// deserializer writes. The timesheet base returns a different constant, which keeps the
        /// two types apart.
        /// </summary>
        public override int ConsentKey
        {
            get => 90210;
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CountryId { get; set; }

        public Guid? ParentServiceHourId { get; set; }

        public string Message { get; set; }

        public int? MessageLingoKey { get; set; }

        public bool? IsDelivered { get; set; }
         
        public bool? IsMessageRead { get; set; }

        public bool? IsShiftSlot { get; set; }
        
        public bool? IsLocationTracking { get; set; }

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
        /// Route and ExtendedData map to PostgreSQL jsonb columns, so the string must be valid JSON
        /// text or null when written. PostgreSQL parses it on write and does not keep the original
        /// whitespace or key order.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }
            
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is stored as a line segment with two NpgsqlPoint endpoints, not as a number. A
        /// length has to be computed from those endpoints: for example, (0,0) to (3,4) gives 5.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is non-nullable, so an entry always carries a start, which is
        /// DateTime.MinValue if never set. EndDateTime and TimeDuration may be null.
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

        /// <summary>
        /// CurrentState and Year are plain ints and read as 0 when unset. The calendar parts that
        /// follow are nullable, so an absent value stays distinct from zero.
        /// </summary>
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

        public DayOfWeek? DayOfWeek { get; set; }

        public Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are mapped as identity values generated by the database when a row is
        /// added. A new instance normally leaves them at 0 until the database assigns the numbers.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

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
}
