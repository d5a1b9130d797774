/*
 * Describes a player's game segment as a stored record. The abstract PlayerGameSegmentCommonBase
 * holds the segment's own columns: ids of the game, team and game player, and segment counters. It
 * also holds the same location, timing, messaging, approval and audit values that the contest
 * record keeps. PlayerGameSegmentCommon adds navigation properties, each tied through [ForeignKey]
 * to one of those nullable Guid ids by its exact name. Apart from the fixed ConsentKey, no member
 * holds logic.
 */
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public abstract class PlayerGameSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerGameSegment
    {
        /// <summary>
        /// Always reads 20222 and discards any assignment, so the key stays fixed for every segment
        /// record.
        /// </summary>
        public override int ConsentKey { get => 20222; set { } }
        /// <summary>
        /// Spelled SubCategoryTypeId here, with a capital C, unlike SubcategoryTypeId on the
        /// contest record. The [ForeignKey] on SubcategoryType must use this exact spelling.
        /// </summary>
        public Guid? SubCategoryTypeId { get; set; }
        public Guid? GameId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? GamePlayerId { get; set; }
        /// <summary>
        /// The three segment counters are non-nullable ints that read 0 until set. Nothing here
        /// ties CurrentSegmentNo to SegmentSize or advances either one.
        /// </summary>
        public int CurrentSegmentNo { get; set; }
        public int SegmentSize { get; set; }
        public int OngoingSegmentTracking { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        // Agreement
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        // Transaction
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// jsonb column: non-null Route and ExtendedData text must be valid JSON, or PostgreSQL
        /// rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is a PostgreSQL lseg between two points, not a scalar length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable and reads DateTime.MinValue if never set, while
        /// EndDateTime stays null until assigned.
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
        /// <summary>
        /// CurrentState is a plain int beside the status ids, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Identity: the database assigns Version and SyncId on insert, and the saved values are
        /// read back.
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
    /// <summary>
    /// Each navigation is resolved through the id named in its [ForeignKey] string. Renaming an id
    /// property means renaming the attribute string too, since the compiler does not check it.
    /// </summary>
    public class PlayerGameSegmentCommon : PlayerGameSegmentCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Game, Team and GamePlayer resolve independently through their own nullable ids, so a
        /// segment may name a player without a team or a game.
        /// </summary>
        [ForeignKey("GameId")]
        public IGame? Game { get; set; }
        [ForeignKey("TeamId")]
        public IGameTeam? Team { get; set; }
        [ForeignKey("GamePlayerId")]
        public IGamePlayer? GamePlayer { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share IConsent, and only their foreign-key names tell them
        /// apart.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creator and modifier links are kept separately for user, employee and employer, and each
        /// one may be null.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
