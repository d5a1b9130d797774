/*
 * Abstract base holding the scalar columns of a lead template. These cover a database-generated
 * template number; links to an advisor, rank, wizard and client; bidding flags; area geometry and
 * route positions using Npgsql geometric types; timing fields; message-routing fields; three
 * consent paths; state and status keys; goods/service/product flags; approval data; version and
 * sync values; and audit keys at user, employee and employer level. The class declares no
 * navigation properties, only the ids. The jsonb columns store JSON as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    public abstract class LeadTemplateCommonBase : MainSubCategoryBaseEntity, ILeadTemplate, Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath, IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        #region Override Properties

        /// <summary>
        /// The getter always returns 10000, and the empty setter ignores assignments, so every lead
        /// template reports the same key regardless of what is written to it.
        /// </summary>
        public override int ConsentKey { get { return 10000; } set { } }

        #endregion

        #region Properties

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Assigned by the database as an identity value, so read it after saving instead of
        /// setting it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LeadTemplateNo { get; set; }

        public Guid? AdvisorId { get; set; }

        public Guid? LeadRankId { get; set; }

        public Guid? WizardConsentId { get; set; }

        public Guid? WizardId { get; set; }

        public bool? IsQualified { get; set; }

        /// <summary>
        /// IsQualified, IsBanked and IsBidding are nullable, so each can be true, false or unset.
        /// BiddingLastDate is a separate nullable value, and nothing here ties it to IsBidding.
        /// </summary>
        public bool? IsBanked { get; set; }

        public bool? IsBidding { get; set; }

        [DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? ClientConsentId { get; set; }

        public Guid? ClientId { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg map to PostgreSQL's polygon, point and lseg
        /// types; each is nullable here, so an absent shape is stored as null.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Stored as jsonb, so a non-null value must be valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Route is jsonb text, while StartLocation, CurrentLocation, EndLocation and Distance are
        /// stored as geometric columns alongside it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime is non-nullable and holds DateTime.MinValue if never set, whereas
        /// EndDateTime may be null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration is stored independently; nothing here derives it from the start and end
        /// times, so a start of 09:00 and an end of 11:30 does not by itself set 2:30.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// HLCTimeZone is a free string with no format check in this class.
        /// </summary>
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
        /// IsAccount, IsGoods, IsService and IsProduct are independent nullable flags; nothing here
        /// makes them exclusive, so more than one can be true.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are database-generated identity values, so callers read them back
        /// after saving rather than assigning them.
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
        /// User-level audit keys sit beside the employee and employer keys, matching IUserBase in
        /// the interface list; LeadRankCommonBase has no such user keys.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }
}
