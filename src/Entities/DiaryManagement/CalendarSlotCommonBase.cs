/*
 * Holds every scalar column of a calendar slot: scheduling times and recurrence fields, PostgreSQL
 * geometry for locations, message-routing fields, workflow links, approval data and sync counters.
 * Related records are referenced here only by Guid ids; CalendarSlotCommon adds navigation objects
 * over those ids, and the model and DTO types reuse the same columns. Nullable types mark optional
 * data. The non-nullable ones (CountryId, StartDateTime, Year, CurrentState, Timestamp) take their
 * type's default when they are not set.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public abstract class CalendarSlotCommonBase : MainSubCategoryBaseEntity, ICalendarSlot
    {
        /// <summary>
        /// The setter discards any value and the getter always returns 90200, so every slot of any
        /// derived type reports the same consent key and cannot be given another.
        /// </summary>
        public override int ConsentKey { set { } get { return 90200; } }

        public Guid? CalendarTypeId { get; set; }
        public Guid CountryId { set; get; }
        
        public string? Description { get; set; }
        public int? DescriptionLingoKey { set; get; }
        public string? Message { set; get; }
        public int? MessageLingoKey { set; get; }

        public bool? IsDelivered { set; get; }
        public bool? IsMessageRead { set; get; }

        public bool? IsStartEndLocation { set; get; }
        
        public string? ImagePath { set; get; }

        public string? Icon { set; get; }
        public InfographicType Infographic { set; get; }

        //For manipulation
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        //For manipulation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        public string? RoutingKey { set; get; }
        public string? ExchangeName { set; get; }
        public string? Headers { set; get; }
        public string? MessageType { set; get; }
        public int? Priority { set; get; }
        public string? ReplyToQueue { set; get; }
        public bool? IsPersisted { set; get; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { set; get; }
        /// <summary>
        /// NpgsqlPoint values are x/y pairs. Distance is an NpgsqlLSeg, a segment between two such
        /// points, not a numeric length.
        /// </summary>
        public NpgsqlPoint? StartLocation { set; get; }
        public NpgsqlPoint? CurrentLocation { set; get; }
        public NpgsqlPoint? EndLocation { set; get; }
        public NpgsqlLSeg? Distance { set; get; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the string must be valid JSON or the database
        /// rejects the write. ExtendedData below follows the same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { set; get; }
        public Guid? GeoLocationId { set; get; }
        [DataType("timestamptz")]
        public DateTime StartDateTime { set; get; } 
        [DataType("timestamptz")]
        public DateTime? EndDateTime { set; get; } 
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { set; get; } 
        public string? HLCTimeZone { set; get; }
        public int? NumberOfSlots { set; get; }
        public int? NumberOfShifts { set; get; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { set; get; }  //duration total time until the next step   - WF 
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { set; get; }
        public Guid? ParentCorrelationId { set; get; } //Applicable only for a receiving Service (downstream services)
        public Guid? CorrelationId { set; get; }
        public Guid? TrackingNumber { set; get; }
        public Guid? ActionId { set; get; }
        public Guid? EventId { set; get; }
        public Guid? ActivityId { set; get; }
        public Guid? ContractId { set; get; }
        public int CurrentState { set; get; }
        public Guid? CurrentStatusId { set; get; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Year is required while the finer date parts are nullable, so an unset slot reads Year 0
        /// with the rest null.
        /// </summary>
        public int Year {  set; get; }
        public int? DayOfYear { set; get; } 
        public int? WeekOfYear { set; get; }
        public int? DayOfMonth { set; get; }
        public int? HourOfDay { set; get; }
        public int? MinOfHour { set; get; }

        public bool? IsUnavailable {  set; get; }
        public int? Interval { set; get; }
        public int? Occurrence { set; get; }
        public SchedulingFrequency? Frequency {  set; get; }    
        public string ? CronExpression { set; get; }
        public Month? MonthOfYear { set; get; }
        /// <summary>
        /// Typed as System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// </summary>
        public DayOfWeek? DayOfWeek { set; get; }

        //for approval
        public Certification Certification { get; set; }
        public bool? IsRequisite { set; get; }
        public bool? IsApproved { set; get; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { set; get; }
        public Guid? ApprovedByEmployeeId { set; get; }
        public Guid? ApprovedByEmployerId { set; get; }

        // Sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { set; get; }

        /// <summary>
        /// Version and SyncId are both marked as database-generated identity values, so EF Core
        /// takes them from the database on insert rather than from what code assigns.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { set; get; }

        public bool IsBroadcast {  set; get; }
        /// <summary>
        /// IsDownload and IsDeltaServe start false, the same as an unset bool, so a new slot has
        /// neither flag until one is set.
        /// </summary>
        public bool IsDownload {  set; get; } = false;
        public bool IsDeltaServe { set; get; } = false;
        /// <summary>
        /// Not nullable, so an unset timestamp is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { set; get; }

        public Guid? CreatedByUserId { set; get; }
        public Guid? ModifiedByUserId { set; get; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Protected, so only derived types such as the model, DTO and entity classes can construct
        /// a slot.
        /// </summary>
        protected CalendarSlotCommonBase()
        {
        }
    }
}
