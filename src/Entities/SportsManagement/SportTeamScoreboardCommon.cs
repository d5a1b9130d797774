/*
 * Defines the stored shape of a sport team scoreboard record in a PostgreSQL-backed model, as one
 * abstract base and four concrete classes that all inherit the same scalar columns. The base holds
 * the key, time, location, messaging, approval and audit columns, and fixes ConsentKey at a
 * constant. SportTeamScoreboardCommon adds navigation properties, each tied by a ForeignKey
 * attribute to a Guid key declared in the base, so a link can be set through either the key or the
 * navigation. SportTeamScoreboardCommonDto carries the same links as short DTOs under matching
 * names, while the ShortDto and Model classes carry only the inherited columns.
 */
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared column set for every scoreboard variant below; any property added here appears on the
    /// entity, the DTOs and the model at once.
    /// </summary>
    public abstract class SportTeamScoreboardCommonBase : MainSubCategoryBaseEntity, ISportTeamScoreboard
    {
       /// <summary>
       /// The setter discards its argument, so every instance reads 20214 whatever a mapper or
       /// deserializer assigns; only editing this literal changes it.
       /// </summary>
       public override int ConsentKey { get { return 20214; } set { } }


        /// <summary>
        /// Spelled SubCategoryTypeId while the entity's navigation is SubcategoryType, so the
        /// explicit ForeignKey attribute, not naming convention, pairs the two.
        /// </summary>
        public Guid? SubCategoryTypeId { get; set; }

        /// <summary>
        /// Each of these optional keys has a matching navigation in SportTeamScoreboardCommon, such
        /// as SportId with Sport and ContestId with Contest; null means no link.
        /// </summary>
        public Guid? SportId { get; set; }
        public Guid? TeamId { get; set; }
        public Guid? GameId { get; set; }
        public Guid? FormatId { get; set; }
        public Guid? TournamentId { get; set; }
        public Guid? TeamMatchId { get; set; }
        public Guid? ContestId { get; set; }
       
        /// <summary>
        /// Plain int with no database-generation attribute, so it stays 0 unless the caller assigns
        /// it, unlike SportTournamentNo in the tournament base.
        /// </summary>
        public int SportTeamScoreboardNo { get; set; }
      
        public string? ImagePath { get; set; }

        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so a new instance holds the enum's zero value until set.
        /// </summary>
        public InfographicType Infographic { get; set; } 
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation in the entity class, while
        /// each of their consent keys does.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Mapped to a jsonb column, so PostgreSQL rejects the row if the string is not valid JSON;
        /// null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A PostgreSQL line segment holding two endpoints, not a scalar length: a segment from
        /// (0,0) to (3,4) stores both points, and the length 5 has to be computed from them.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is not nullable, so an unset instance carries DateTime.MinValue, whereas
        /// EndDateTime may be null for an open-ended record.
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
        /// <summary>
        /// Message metadata stored as plain columns; Headers is an ordinary string, not jsonb, so
        /// no JSON check applies to it.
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

        public int? AccountingKey {  get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Starts at 0 on a new instance and is kept apart from CurrentStatusId, which links to a
        /// status row instead of holding a number.
        /// </summary>
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Non-nullable like Infographic, so it defaults to the enum's zero value.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Marked as database-generated, so the 0 initializer is only what an unsaved instance
        /// holds; the stored value comes from the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        /// <summary>
        /// Defaults for a new instance: broadcast and delta-serve on, download off.
        /// </summary>
        public bool IsBroadcast { get; set; } = true;
        /// <summary>
        /// Taken from the local clock when the object is constructed, not when it is saved.
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.Now;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = true;
        /// <summary>
        /// Creator and modifier are each tracked three ways, as user, employee and employer, and
        /// each key has its own navigation in the entity class.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Entity form of the scoreboard: base columns plus navigations resolved from the Guid keys.
    /// </summary>
    public class SportTeamScoreboardCommon : SportTeamScoreboardCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Same target type as SubcategoryType but keyed by SubCategoryId, so the two navigations
        /// can point at different subcategory rows.
        /// </summary>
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
        /// Three navigations share the IConsent type, so each attribute is what pairs it with its
        /// own key instead of leaving the relationships ambiguous.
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
        /// Approval can be recorded against an employee, an employer or both, through separate keys
        /// and navigations.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; } = null!;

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

    /// <summary>
    /// Carries every navigation of the entity under the same name, but typed as a short DTO, so
    /// name-based mapping lines up property for property.
    /// </summary>
    public class SportTeamScoreboardCommonDto : SportTeamScoreboardCommonBase
    {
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
    }
    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar columns and no linked objects.
    /// </summary>
    public class SportTeamScoreboardCommonShortDto : SportTeamScoreboardCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing; it shares the same columns as the short DTO.
    /// </summary>
    public class SportTeamScoreboardCommonModel : SportTeamScoreboardCommonBase
    {
    }
}
