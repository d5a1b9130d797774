/*
 * Defines the shared columns of a sport professional record and four classes that extend them. The
 * abstract base holds only scalar values: identifiers, PostgreSQL geometric and jsonb columns,
 * time, messaging, workflow-state, role-flag, approval, sync and audit fields.
 * SportProfessionalCommon adds navigation properties, each bound by a ForeignKey attribute to one
 * of the base's Guid ids. SportProfessionalCommonDto repeats those navigation names with short DTO
 * types instead of entity interfaces. The short DTO and model subclasses add nothing, so they
 * carry exactly the base fields.
 */
using MongoDB.Bson;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public abstract class SportProfessionalCommonBase : MainSubCategoryBaseEntity, ISportProfessional
    {
        /// <summary>
        /// The getter returns the fixed value 20202 on every instance, and the empty setter
        /// discards any assigned value, so reading it back after a write still gives 20202.
        /// </summary>
        public override int ConsentKey { get => 20202; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity generation means the database assigns this number on insert, so a value set in
        /// code before saving is not the stored one.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportProfessionalNo { get; set; }
        public Guid? UserId { get; set; }
        public Guid? EmployeeId { get; set; }
        public int SportProfessionalCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? ProfessionId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each consent id is paired with a second id; the entity class defines navigations only
        /// for the consent ids, so ProposerId, TransactionId and ObjectId stay bare keys.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region Properties for INavigationAccessPath
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must hold valid JSON or the database rejects
        /// the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        #endregion

        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type; the three locations are nullable, so a
        /// record may have a start without a current or end position.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Despite the name, this holds a line segment (two endpoints) rather than a numeric
        /// length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        #region Properties for ITimeDuration
        /// <summary>
        /// Only the start time is required; EndDateTime and TimeDuration may stay null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        #endregion

        #region Properties for IFlexDataRoute
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion

        #region Properties for IMassTransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }


        #region Properties for IStateFul
        /// <summary>
        /// CurrentState is a plain int kept next to the status ids, so it and the linked status
        /// records are set independently.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        /// <summary>
        /// Each role flag is a separate nullable bool, so several roles can be true at once, and
        /// null is distinct from false.
        /// </summary>
        public bool? IsSportExecutive { get; set; }
        public bool? IsManager { get; set; }
        public bool? IsOfficial { get; set; }
        public bool? IsReferee { get; set; }
        public bool? IsUmpire { get; set; }
        public bool? IsTrainer { get; set; }
        public bool? IsCoach { get; set; }
        public bool? IsSportStaff { get; set; }
        public bool? IsAthlete { get; set; }
        public bool? IsTherapist { get; set; }
        public bool? IsSportAgent { get; set; }
        public bool? IsTalentScout { get; set; }

        #region Properties for ISportsProfessionBox
        public Certification Certification { get; set; }
        #endregion

        #region Properties for IApprobationBase
        /// <summary>
        /// Approval is recorded by the flags plus the time and either an approving employee id or
        /// employer id, both of which have navigations in the entity class.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        /// <summary>
        /// Version is also database-generated, so it is read back after saving rather than set by
        /// callers.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        #region Properties for IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These sync flags and Timestamp are plain values with no attribute, so callers set them
        /// directly.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region Properties for IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        #endregion

        #region Properties for IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Entity form: every navigation names its key property through ForeignKey, which lets several
    /// navigations to the same interface type stay separate relationships.
    /// </summary>
    public class SportProfessionalCommon : SportProfessionalCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory but use different key names,
        /// SubcategoryTypeId and SubCategoryId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("UserId")]
        public IUser? User { get; set; }

        [ForeignKey("EmployeeId")]
        public IEmployee? Employee { get; set; }

        [ForeignKey("ProfessionId")]
        public IProfession? Profession { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        /// <summary>
        /// Three navigations target IConsent; their distinct key names keep proposer, transaction
        /// and object consent apart.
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
        /// Approver navigations mirror ApprovedByEmployeeId and ApprovedByEmployerId from the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


        /// <summary>
        /// Audit navigations cover creator and modifier as user, employee and employer, each
        /// through its own base id.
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

    /// <summary>
    /// Transfer form: keeps the entity's navigation names but types each one as a short DTO, so
    /// related records travel as short forms rather than entity interfaces.
    /// </summary>
    public class SportProfessionalCommonDto : SportProfessionalCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public UserCommonShortDto? User { get; set; }

        public EmployeeCommonShortDto? Employee { get; set; }

        public ProfessionCommonShortDto? Profession { get; set; }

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
    /// Adds no members, so it carries the base scalar fields with no related records.
    /// </summary>
    public class SportProfessionalCommonShortDto : SportProfessionalCommonBase
    {
    }

    /// <summary>
    /// Also empty, so it exposes exactly the base fields.
    /// </summary>
    public class SportProfessionalCommonModel : SportProfessionalCommonBase
    {
    }

}
