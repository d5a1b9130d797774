using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccreditationManagement
{
    #region CommonModels

    /// <summary>
    /// Shared field set for the authority entity and its variants; unlike the administer and
    /// certificate bases it carries AdministerId linking an authority to an administering body.
    /// </summary>
    public abstract class AuthorityCommonBase : MainSubCategoryBaseEntity, IAuthority, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Fixed per type: always 19100, and assignments are ignored by the empty setter.
        /// </summary>
        public override int ConsentKey { get { return 19100; } set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional link to the administering body; null leaves the authority without one.
        /// </summary>
        public Guid? AdministerId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, so the database rejects text that is not valid JSON; null is
        /// allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Intended as timestamp with time zone; with Npgsql a DateTime written to timestamptz is
        /// expected to have Kind Utc.
        /// </summary>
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
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Database generated on insert, so a value set in code is not sent and the stored one is
        /// read back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Also database generated; any value assigned before saving is not written.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    #endregion

    #region PersistenceModels

    /// <summary>
    /// Persistent class for table of "AuthorityCommon"
    /// </summary>
    public class AuthorityCommon : AuthorityCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in this file and is expected to be inherited from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Navigation to the administering body through AdministerId; the string must match that
        /// property name exactly.
        /// </summary>
        [ForeignKey("AdministerId")]
        public IAdminister? Administer { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Each navigation below pairs with a nullable id in the base class, so every relationship
        /// is optional.
        /// </summary>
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
        /// Approval and audit links come in employee and employer pairs; the two ids are
        /// independent and either or both may be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    #endregion

    #region shortModels

    /// <summary>
    /// This class represents the public view of AuthorityCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AuthorityCommonDto : AuthorityCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// Uses the administer short type, so serialising an authority includes the administer's
        /// scalar fields but not its own linked records.
        /// </summary>
        public AdministerCommonShortDto? Administer { get; set; }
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
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// This class represents the public view of AuthorityCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AuthorityCommonShortDto : AuthorityCommonBase
    {
        
    }

    /// <summary>
    /// This class represents the public view of AuthorityCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AuthorityCommonModel : AuthorityCommonBase
    {

    }

    #endregion
}
