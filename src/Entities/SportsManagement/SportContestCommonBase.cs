/*
 * Defines the stored fields of a sport contest as a PostgreSQL-oriented base: identity numbers,
 * nullable foreign keys, schedule times, Npgsql geometric values, jsonb text columns and message
 * routing settings. It is abstract, and SportContestCommon, SportContestCommonDto,
 * SportContestCommonModel and SportContestCommonShortDto all derive from it. A field added here
 * therefore appears in the entity and in every transfer shape at once. ConsentKey is fixed to one
 * constant for every contest.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public abstract class SportContestCommonBase : MainSubCategoryBaseEntity, ISportContest, INavigationAccessPath,
        IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, IMassTransitRoute, IApprobationBase,
        IDataSynchronization, ITransactionStatus
    {
        /// <summary>
        /// Identity-generated, so the database assigns the number when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportContestNo { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        [DataType("timestamptz")]
        public DateTime? RegistrationDeadLine { get; set; }
        public int? NumberOfParticipants { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SeasonId { get; set; }
        public bool? IsMultiContest { get; set; }
        public bool? IsRemoteContest { get; set; }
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
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON text or the write is
        /// rejected by the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        /// <summary>
        /// For NpgsqlPoint? the default is null, so an unset location is stored as NULL rather than
        /// as the point (0,0).
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; } = default;
        public NpgsqlPoint? CurrentLocation { get; set; } = default;
        public NpgsqlPoint? EndLocation { get; set; } = default;
        /// <summary>
        /// Kept as an NpgsqlLSeg, a segment between two points rather than a number, so any length
        /// has to be computed from its two ends.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; } = default;
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// Unlike EndDateTime this is non-nullable, so a start that is never assigned holds
        /// DateTime.MinValue instead of null.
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
        /// <summary>
        /// CurrentState is a plain int that reads 0 when never assigned, while status and comm
        /// status are separate nullable keys below.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are both identity-generated, so the database, not the caller,
        /// supplies their values.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable like StartDateTime, so a row saved without setting it carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// The getter always returns 20203 and the setter discards whatever is assigned, so writing
        /// ConsentKey on any contest has no effect.
        /// </summary>
        public override int ConsentKey { get => 20203; set { } }
    }
}
