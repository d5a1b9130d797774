/*
 * Declares the columns shared by the four contract classes: ContractCommon and its DTO, model and
 * short DTO all derive from this class, so a column added here appears in each of them. It extends
 * MainSubCategoryBaseEntity and implements IContract. Besides schedule, messaging, classification,
 * approval and audit columns, it holds only scalar keys; the navigations that use those keys are
 * declared in ContractCommon.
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
    public abstract class ContractCommonBase : MainSubCategoryBaseEntity
        , IContract
    {
        /// <inheritdoc cref="IMainBaseEntity"/>
        public override int ConsentKey { get => (int)ConsentList.Contract; set { } }

        public System.Guid? SubcategoryTypeId { get; set; }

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
        /// StartDateTime is not nullable, so an unset start is DateTime.MinValue rather than null;
        /// EndDateTime and TimeDuration are optional.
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
        /// Stored in a PostgreSQL jsonb column, so any value written must be valid JSON text or the
        /// database rejects it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// The message fields here (exchange, routing key, headers, type, priority, reply queue,
        /// persistence and expiry) are stored as plain columns; this class sends nothing with them.
        /// </summary>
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
        /// Year is not nullable and defaults to 0 when unset, while the finer calendar parts below
        /// are nullable.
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
        /// The type is System.DayOfWeek, where Sunday is 0 and Saturday is 6.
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
        /// The database generates Version and SyncId on insert, so treat both as values read back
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
        
        public System.Guid? CreatedByEmployeeId { get; set; }

        public System.Guid? CreatedByEmployerId { get; set; }

        public System.Guid? ModifiedByEmployeeId { get; set; }

        public System.Guid? ModifiedByEmployerId { get; set; }
    }
}
