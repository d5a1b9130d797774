/*
 * Abstract base holding every scalar column of an equipment hire, shared by the entity, model, DTO
 * and short DTO classes derived from it, so all four carry the same keys and values. It groups
 * booking flags, attendee limits, consent and party ids, PostgreSQL geometry and jsonb columns,
 * start and end times with recurrence parts, and message routing fields. It also holds correlation
 * and tracking ids, state and approval data, version and sync counters, and audit ids. Related
 * records appear here only as nullable Guid ids, and the derived entity adds the navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public abstract class EquipmentHireCommonBase: MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEquipmentHire, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        #region Propriétés

        /// <summary>
        /// The getter always returns 19610 and the setter discards whatever is assigned, so this
        /// key cannot vary per record; the insurance base does the same with 19623.
        /// </summary>
        public override int ConsentKey { get => 19610; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as a database-generated identity, so the database is expected to assign the hire
        /// number when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EquipmentHireNo { get; set; }
        public Guid? EquipmentId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        public bool? IsFullDayBooking { get; set; }
        public bool? IsTimeSlotBlock { get; set; }
        public bool? IsTransitHub { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? SellerId { get; set; }
        public Guid? ReservationPartyConsentId { get; set; }
        public Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// Both attendee counts are non-nullable ints, so an unset value reads as 0 rather than
        /// null; nothing in this class relates the minimum to the maximum.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }
        public bool? IsTask { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so a non-null string must be valid JSON; an invalid one
        /// fails at the database when written, not here.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// Locations are PostgreSQL points, and Distance is a line segment between two points
        /// rather than a scalar length, so a numeric distance has to be computed from its
        /// endpoints.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable while EndDateTime and TimeDuration may be null, so a
        /// record can carry a start with no end or duration.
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
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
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
        /// <summary>
        /// Year is non-nullable and defaults to 0, whereas the finer calendar parts below are
        /// nullable and may stay unset.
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
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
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
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are both database-generated identity values, so they come from the
        /// database rather than from the code that saves the row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable bools and default to false, unlike most flags above, which
        /// are nullable and can be left undetermined.
        /// </summary>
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
        #endregion Propriétés
    }
}
