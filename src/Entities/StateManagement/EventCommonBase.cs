/*
 * Declares the columns that EventCommon inherits. It extends MainSubCategoryBaseEntity, implements
 * IEvent, and repeats every ContractCommonBase column. On top of those, it adds attendee limits,
 * inbound and outbound linking keys, and user audit keys. It holds only scalar keys; the
 * navigations that read through them are declared in EventCommon.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public abstract class EventCommonBase : MainSubCategoryBaseEntity
        , IEvent
    {
        /// <inheritdoc cref="IMainBaseEntity"/>
        public override int ConsentKey { get => (int)ConsentList.Event; set { } }

        public System.Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// MaxAttendees and MinAttendees are non-nullable and default to 0; nothing in this class
        /// relates one to the other.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public System.Guid? LinkInId { get; set; }

        public System.Guid? LinkOutId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public System.Guid? PrivacyPolicyId { get; set; }

        public System.Guid? ProposerConsentId { get; set; }

        public System.Guid? ProposerId { get; set; }

        public System.Guid? TransactionConsentId { get; set; }

        public System.Guid? TransactionId { get; set; }

        public System.Guid? ObjectConsentId { get; set; }

        public System.Guid? ObjectId { get; set; }

        /// <summary>
        /// StartDateTime is required and is DateTime.MinValue if never set.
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

        /// <summary>
        /// Held in a jsonb column, so a stored value must parse as JSON.
        /// </summary>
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

        public System.Guid? ParentCorrelationId { get; set; }

        public System.Guid? CorrelationId { get; set; }

        public System.Guid? TrackingNumber { get; set; }

        public System.Guid? ActionId { get; set; }

        public System.Guid? EventId { get; set; }

        public System.Guid? ActivityId { get; set; }

        public System.Guid? ContractId { get; set; }

        public int CurrentState { get; set; }

        public System.Guid? CurrentStatusId { get; set; }

        public System.Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Year defaults to 0 when unset; the smaller calendar fields are nullable, so an unset
        /// part stays null.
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

        public SchedulingFrequency? Frequency { get; set; }

        public string? CronExpression { get; set; }

        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// Typed as System.DayOfWeek, where Sunday is 0.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public System.Guid? ApprovedByEmployeeId { get; set; }

        public System.Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are generated by the database on insert, so their values come back
        /// from the store.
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
        /// The user keys for creation and modification sit beside the employee and employer keys,
        /// and EventCommon maps each one to its own navigation.
        /// </summary>
        public System.Guid? CreatedByUserId { get; set; }

        public System.Guid? ModifiedByUserId { get; set; }
        
        public System.Guid? CreatedByEmployeeId { get; set; }

        public System.Guid? CreatedByEmployerId { get; set; }

        public System.Guid? ModifiedByEmployeeId { get; set; }

        public System.Guid? ModifiedByEmployerId { get; set; }
    }
}
