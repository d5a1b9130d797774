/*
 * Defines the stored shape of a sport tournament record in a PostgreSQL-backed model, using the
 * same base-plus-four-classes layout as the scoreboard. The abstract base holds registration,
 * location, timing, messaging, approval and audit columns, pins ConsentKey to a constant and lets
 * the database number each tournament. SportTournamentCommon adds navigations bound by ForeignKey
 * attributes to the base's Guid keys, including two links to linking keys.
 * SportTournamentCommonDto mirrors those navigations as short DTOs, and the ShortDto and Model
 * classes add nothing beyond the inherited columns.
 */
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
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
    /// Shared column set inherited by the tournament entity, DTOs and model.
    /// </summary>
    public abstract class SportTournamentCommonBase : MainSubCategoryBaseEntity, ISportTournament
    {
        /// <summary>
        /// Assignments are ignored, so every instance reads 20206.
        /// </summary>
        public override int ConsentKey { get { return 20206; } set { } }

        /// <summary>
        /// Here the key is spelled SubcategoryTypeId, matching the navigation name SubcategoryType
        /// in the entity class.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Generated by the database on insert, so a new unsaved instance shows 0 and the real
        /// number only exists after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportTournamentNo { get; set; }
        public Guid? SportId { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// Nothing in these classes relates it to StartDateTime, so any ordering between deadline
        /// and start is left to callers.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? RegistrationDeadLine { get; set; }

        public int? NumberOfParticipants { get; set; }
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Both keys lead to the same linking-key type, one for the inbound link and one for the
        /// outbound link, each through its own navigation.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        /// <summary>
        /// Nullable flags give three states: null for unset, distinct from an explicit false.
        /// </summary>
        public bool? IsMultiContest { get; set; }
        public bool? IsRemoteContest { get; set; }
        public string? ImagePath { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; } 
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored as jsonb, so the database refuses text that is not valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A two-point line segment, not a number; a segment from (1,1) to (4,5) has length 5 only
        /// once computed.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue if never set, while EndDateTime can stay
        /// null.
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
        /// Message metadata as plain columns; Headers is not jsonb, so no JSON check applies.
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
        /// Numeric state starting at 0, separate from the CurrentStatusId link.
        /// </summary>
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Unlike the scoreboard base, this base has no IsAccount, IsGoods, IsService or IsProduct
        /// flags.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Database-generated, so the 0 initializer only marks an unsaved instance.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        /// <summary>
        /// This attribute still applies to SyncId; the blank line below does not detach it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = true;
        /// <summary>
        /// Local clock time taken at construction, not at save.
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.Now;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = true;
        /// <summary>
        /// Creator and modifier are each tracked as user, employee and employer, each with its own
        /// navigation.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Entity form of the tournament: base columns plus navigations resolved from the keys.
    /// </summary>
    public class SportTournamentCommon : SportTournamentCommonBase ,IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory share a target type but use different keys, so they can
        /// name different rows.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("SportId")]
        public ISport Sport { get; set; }

        /// <summary>
        /// Both navigations target the linking-key type, so the attribute pairs each with LinkInId
        /// or LinkOutId respectively.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        

        /// <summary>
        /// Three consent navigations of one type, told apart only by their ForeignKey attributes.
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
        /// Approval can name an employee, an employer or both through separate keys.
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
    /// Mirrors each entity navigation by name with a short DTO, including LinkIn and LinkOut.
    /// </summary>
    public class SportTournamentCommonDto : SportTournamentCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public SportCommonShortDto? Sport { get; set; }
        public LinkingKeyCommonShortDto? LinkIn{ get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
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
    /// Adds nothing, so it carries only the base scalar columns.
    /// </summary>
    public class SportTournamentCommonShortDto : SportTournamentCommonBase
    {

    }

    /// <summary>
    /// Empty like the short DTO, sharing its column set.
    /// </summary>
    public class SportTournamentCommonModel: SportTournamentCommonBase
    {
    }
}
