/*
 * Defines the stored shape of a team scoreboard record as three related types.
 * TeamScoreboardCommonBase holds every scalar column and foreign-key id. TeamScoreboardCommon adds
 * navigation properties, each bound to one of those ids by a ForeignKey attribute.
 * TeamScoreboardCommonDto adds short DTO stubs that reuse the same property names. Both subclasses
 * inherit an identical scalar set, so converting one to the other only has to handle the
 * navigation and stub properties. Locations use Npgsql geometric types and two columns are
 * PostgreSQL jsonb, so the model is tied to a PostgreSQL provider.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    #region TeamScoreboardCommonBase
    public abstract class TeamScoreboardCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, ITeamScoreboard
    {
        /// <summary>
        /// The getter always returns 20225 and the setter discards its value. Because the member is
        /// required, object initializers must still assign it, but whatever they assign is dropped.
        /// </summary>
        public override required int ConsentKey { get => 20225; set { } }

        public Guid? SubCategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? GameId { get; set; }
        public Guid? FormatId { get; set; }
        public Guid? TournamentId { get; set; }
        public Guid? TeamMatchId { get; set; }
        public Guid? ContestId { get; set; }
        /// <summary>
        /// Required members must be assigned in every object initializer, or the code does not
        /// compile; this holds for each required property in the class.
        /// </summary>
        public required int TeamScoreboardNo { get; set; }
        public required string ImagePath { get; set; }
        public required string Icon { get; set; }
        public required InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must be valid JSON text or the database
        /// rejects the write; ExtendedData has the same rule when not null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public required string Route { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type; the three locations are independent
        /// nullable values with nothing linking them.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite its name, Distance is an NpgsqlLSeg, a line segment defined by two endpoints,
        /// not a numeric length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [DataType("timestamptz")]
        public required DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public required TimeSpan? TimeDuration { get; set; }
        public required string? HLCTimeZone { get; set; }
        /// <summary>
        /// Nullable counts with no range check here; zero or negative values pass through
        /// unchanged.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// Plain nullable text and flag columns; nothing in these types validates or links them to
        /// each other.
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public required Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Stored as a bare int, unlike CurrentStatusId and CurrentCommStatusId, which resolve to
        /// navigation properties in the entity subclass.
        /// </summary>
        public required int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public required Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats Version and SyncId as generated by the database when a row is added and
        /// reads the generated values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These are non-nullable, so a record built without them carries false for the flags and
        /// DateTime.MinValue for Timestamp.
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
    }
    #endregion

    #region TeamScoreboardCommon
    /// <summary>
    /// The entity form adds interface-typed navigation properties. Each ForeignKey attribute names
    /// the id property that holds the relationship, so renaming an id in the base class requires
    /// updating the matching string here.
    /// </summary>
    public class TeamScoreboardCommon : TeamScoreboardCommonBase, IMainSubCategoryBaseEntity
    {
        #region NavigationProperties

        /// <summary>
        /// SubcategoryType and SubCategory have the same interface type; only their separate key
        /// names keep the two relationships apart.
        /// </summary>
        [ForeignKey("SubCategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("SportId")]
        public ISport? Sport { get; set; }

        [ForeignKey("TeamId")]
        public IGameTeam? Team { get; set; }

        [ForeignKey("GameId")]
        public IGame? Game { get; set; }

        [ForeignKey("FormatId")]
        public IGameFormat? Format { get; set; }

        [ForeignKey("TournamentId")]
        public IGameTournament? Tournament { get; set; }

        [ForeignKey("TeamMatchId")]
        public ITeamMatch? TeamMatch { get; set; }

        [ForeignKey("ContestId")]
        public IPlayerContest? Contest { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations all target IConsent through distinct keys, so one row can
        /// reference three different consent records. ProposerId, TransactionId and ObjectId have
        /// no navigation and remain bare ids.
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

        /// <summary>
        /// Approval, creation and modification are each tracked through separate employee and
        /// employer keys; either, both or neither may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// CreatedByUser and ModifiedByUser both target IUser and are told apart only by their key
        /// names.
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
        #endregion
    }
    #endregion

    #region TeamScoreboardCommonDto
    /// <summary>
    /// The DTO form does not implement IMainSubCategoryBaseEntity and has no ForeignKey attributes.
    /// Each stub mirrors the entity navigation with the same name, replacing the interface type
    /// with a short DTO, so name-based mapping pairs them one to one.
    /// </summary>
    public class TeamScoreboardCommonDto : TeamScoreboardCommonBase
    {
        #region StubProperties

        /// <summary>
        /// Every stub is nullable and is null whenever the related record was not filled in, even
        /// if the matching id in the base class is set.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public SportCommonShortDto? Sport { get; set; }

        public GameTeamCommonShortDto? Team { get; set; }

        public GameCommonShortDto? Game { get; set; }

        public GameFormatCommonShortDto? Format { get; set; }

        public GameTournamentCommonShortDto? Tournament { get; set; }

        public TeamMatchCommonShortDto? TeamMatch { get; set; }

        public PlayerContestCommonShortDto? Contest { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Like the entity, the DTO carries three separate consent stubs; ProposerId, TransactionId
        /// and ObjectId again have no stub.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion
    }
    #endregion
}
