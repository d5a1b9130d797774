/*
 * Defines the game-rule record in four shapes that share one abstract base of scalar columns.
 * GameRuleCommon adds navigation properties tied to those columns through ForeignKey attributes.
 * The detail DTO swaps each navigation for a short DTO of the same name, and the short DTO and the
 * model add nothing to the base. The base fixes the consent key to the GameRule member of
 * ObjectConsent and leaves GameRuleNo, Version and SyncId for the database to generate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{

    /// <summary>
    /// Every shape derives from this class, so adding or renaming a column here changes the entity,
    /// both DTOs and the model at once. The navigations in GameRuleCommon name these Id properties
    /// by string, so a rename here must also be made in the matching ForeignKey attribute.
    /// </summary>
    public abstract class GameRuleCommonBase : MainSubCategoryBaseEntity, IGameRule
    {

        /// <summary>
        /// The getter always returns the GameRule member of ObjectConsent cast to int, and the
        /// setter discards any value assigned. Inside this base, ObjectConsent resolves to that
        /// type, not to the navigation of the same name declared in GameRuleCommon.
        /// </summary>
        public override int ConsentKey { get => (int)ObjectConsent.GameRule; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity generation makes EF Core treat GameRuleNo as set by the database on insert and
        /// read back after SaveChanges, so a new rule's number is known only once it has been
        /// saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GameRuleNo { get; set; }

        public Guid? SportId { get; set; }
        public Guid? GameId { get; set; }

        public string? Message { get; set; }

        public int? MessageLingoKey { get; set; }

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
        /// Mapped to a jsonb column, so PostgreSQL parses the string on write and rejects text that
        /// is not valid JSON; null is allowed.
        /// </summary>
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
        /// CurrentState is a non-nullable int that is 0 on a new instance, while the status links
        /// beside it are nullable Guids that stay null until set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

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
        /// Version and SyncId are identity-generated like GameRuleNo, so the database supplies them
        /// when a row is inserted and EF Core reads them back into the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe are plain bools that default to false, and
        /// Timestamp is a non-nullable DateTime that holds DateTime.MinValue until assigned.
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

    /// <summary>
    /// The entity shape adds navigations to the base and also implements
    /// IMainSubCategoryBaseEntity. Each ForeignKey attribute names the Id property behind its
    /// navigation. This matters where several navigations share a type, such as the two
    /// ISubCategory links or the three IConsent links, because the attribute tells EF Core which
    /// column belongs to which relationship.
    /// </summary>
    public class GameRuleCommon : GameRuleCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("SportId")]
        public ISport? Sport { get; set; }

        [ForeignKey("GameId")]
        public IGame? Game { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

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
    /// Uses the entity's navigation names with short DTO types and has no ForeignKey attributes, so
    /// it holds nested summaries beside the base's Id values rather than mapped relationships.
    /// Renaming a navigation in GameRuleCommon breaks the name match unless the same rename is made
    /// here.
    /// </summary>
    public class GameRuleCommonDto : GameRuleCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public SportCommonShortDto? Sport { get; set; }
        public GameCommonShortDto? Game { get; set; }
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
    /// Adds no members, so it carries exactly the base's scalar fields and the fixed consent key,
    /// without related objects.
    /// </summary>
    public class GameRuleCommonShortDto : GameRuleCommonBase
    {

    }

    /// <summary>
    /// Like the short DTO, the model adds nothing to the base.
    /// </summary>
    public class GameRuleCommonModel : GameRuleCommonBase
    {

    }
}
