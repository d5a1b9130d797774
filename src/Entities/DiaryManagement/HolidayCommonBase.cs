/*
 * Defines the scalar shape of a holiday record. It carries the same consent, route, geometry,
 * messaging, correlation, schedule, approval, synchronization and processing fields as the leave
 * detail base. In place of leave measures and a calendar key, it has holiday flags and a
 * CountryId. Being abstract, it can be instantiated only through a derived class. Keys are
 * nullable Guids, so every link is optional. StartDateTime, Year, CurrentState, Infographic,
 * Certification, Version and SyncId are non-nullable and read as zero values until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public abstract class HolidayCommonBase : MainSubCategoryBaseEntity, IHoliday, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IEmployeeBase, IEntityProcessingBase
    {
        /// <summary>
        /// The consent key is fixed at 90202 and assignments are ignored, which keeps it distinct
        /// from the 90205 used by leave details.
        /// </summary>
        public override int ConsentKey { get { return 90202; } set { } }
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// A country key takes the place that CalendarId holds in the leave detail base.
        /// </summary>
        public Guid? CountryId { get; set; }

        /// <summary>
        /// IsMondayized, IsBankHoliday and IsNationalHoliday are independent nullable flags. Null
        /// stays distinct from false, and the types rule out no combination.
        /// </summary>
        public bool? IsMondayized { get; set; }

        public bool? IsBankHoliday { get; set; }

        public bool? IsNationalHoliday { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool? IsSchedule { get; set; }

        /// <summary>
        /// IsSchedule and IsRecurring are stored on their own and are not linked in code to
        /// Frequency, Interval, Occurrence or CronExpression.
        /// </summary>
        public bool? IsRecurring { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// As a jsonb column, Route must hold valid JSON text or null, or PostgreSQL rejects the
        /// write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a two-point line segment, not a scalar length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The start is required while the end may be null, so a holiday can be stored without an
        /// end.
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
        /// Year reads 0 when unset, while the day, week and time parts are nullable.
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
        /// The type is fully qualified because the property shares its name.
        /// </summary>
        public System.DayOfWeek? DayOfWeek { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }


        #region ApprobationBase
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion ApprobationBase

        #region SynchronizationBase
        /// <summary>
        /// Version and SyncId are assigned by the database on insert and read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion SychronizationBase

        #region Processing Employee/Employer (8)

        /// <summary>
        /// These creator and modifier ids carry no navigations in this class.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Processing Employee/Employer
    }
}
