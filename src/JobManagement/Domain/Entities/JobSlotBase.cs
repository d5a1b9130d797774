/*
 * Shared column set for job slots, inherited by the JobSlot entity, JobSlotDto, JobSlotModel and
 * JobSlotShortDto. It holds the owning job, optional diary bookings, and predecessor and successor
 * links. It also holds consent paths for proposer, client, object and transaction, scheduling
 * values, and PostgreSQL point and segment locations. IdentificationNo is generated by the
 * database on insert, so EF Core leaves it out of INSERT statements and reads the value back after
 * saving. The consent key is fixed to ConsentList.JobSlot and has no setter.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Interfaces;

namespace JobManagement.Domain.Entities
{
    public abstract class JobSlotBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, IBaseTracker, IKey, ITransitRoute, IMassTransitRoute, ITimeDuration, IPrimaryDecisionBox, IUserBase, IProposerConsentPath, IObjectConsentPath, ITransactionConsentPath, INavigationAccessPath
    {  
        public Guid? ParentCorrelationId { get; set; }
        public override int ConsentKey { get { return (int)ConsentList.JobSlot; } }
        // Identity Number must be unique and cannot be edited by the user.
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdentificationNo { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// JobId is a non-nullable Guid, so a slot always carries a job id; if it is never assigned
        /// it stays Guid.Empty.
        /// </summary>
        public Guid JobId { get; set; }

        public Guid? UserCalendarBookingId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }

        /// <summary>
        /// IsPredecessor and IsSuccessor start false and sit beside LinkInId and LinkOutId, which
        /// JobSlot binds to its two LinkingKey navigations.
        /// </summary>
        public bool IsPredecessor { get; set; } = false;
        public Guid? LinkInId { get; set; }

        public bool IsSuccessor { get; set; } = false;
        public Guid? LinkOutId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public bool IsApparatus { get; set; } = false;
        public bool IsBanked { get; set; } = false;
        public string? HLCTimeZone { get; set; }
        /// <summary>
        /// ServiceHourId, ClientConsentId, WeekNumberOfCenturyId and PrivacyPolicyId are
        /// non-nullable, so each defaults to Guid.Empty when not set.
        /// </summary>
        public Guid ServiceHourId { get; set; }
        /// <summary>
        /// TimeFloat is a DateTimeOffset, so it keeps its UTC offset; until assigned it holds
        /// default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset TimeFloat { get; set; }
        public bool IsStartEndLocation { get; set; } = false;
        public Guid ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public string? ImagePath { get; set; }
        public string? ICon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.None;
        public bool AutoRun { get; set; } = false;

        public int? EntityConsentKey { get; set; }
        public bool IsMainEntity { get; set; } = false;
        public string? CronExpression { get; set; }
        public int? Interval { get; set; }
        public Guid WeekNumberOfCenturyId { get; set; }

        public Guid PrivacyPolicyId { get; set; }
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Npgsql point and line-segment types for the start, current and end positions and for a
        /// distance segment, all nullable.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        //Decision DTO
        [DataType("timestamptz")]
        public DateTime? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public bool IsAccount { get; set; } = false;
        public bool IsGoods { get; set; } = false;
        public bool IsService { get; set; } = false;
        public bool IsProduct { get; set; } = false;
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfShifts { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
    }
}
