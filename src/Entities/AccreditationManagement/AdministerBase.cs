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
    /// Shared field set for the administer entity and its transfer and view variants; the
    /// persistence class adds navigations keyed by the Guid ids declared here, so renaming an id
    /// breaks the matching ForeignKey string.
    /// </summary>
    public abstract class AdministerCommonBase: MainSubCategoryBaseEntity, IAdminister, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        public Guid? AdministerConsentId { get; set; }

        /// <summary>
        /// Fixed per type: the getter always returns 19104 and the setter discards any assigned
        /// value, so mapping or deserialising a different key has no effect.
        /// </summary>
        public override int ConsentKey { get { return 19104; } set { } }
        public Guid? SubcategoryTypeId { get; set; }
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

        /// <summary>
        /// Plain int with no range check here; zero is the default for a new instance.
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
        /// Marked as database generated, so EF Core does not send a value set in code on insert and
        /// reads back the generated one.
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
    /// Persistent class for table of "AdministerCommon"
    /// </summary>
    public class AdministerCommon: AdministerCommonBase, IMainSubCategoryBaseEntity
    {    
        /// <summary>
        /// The string must match the property name AdministerConsentId exactly; EF Core resolves it
        /// by name.
        /// </summary>
        [ForeignKey("AdministerConsentId")]
        public IConsent? AdministerConsent { get; set; }

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in this file and is expected to be inherited from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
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
        /// is optional and an entity can be saved without any of them set.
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
    /// This class represents the public view of AdministerCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AdministerCommonDto : AdministerCommonBase
    {
        /// <summary>
        /// Related records are exposed as short transfer types rather than persistence interfaces,
        /// so a serialised view does not pull in the full linked graph.
        /// </summary>
        public ConsentCommonShortDto? AdministerConsent { get; set; }

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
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
    /// This class represents the public view of AdministerCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AdministerCommonShortDto : AdministerCommonBase
    {
       
    }

    /// <summary>
    /// This class represents the public view of AdministerCommon,
    /// when the object is referenced by another table
    /// </summary>
    public class AdministerCommonModel : AdministerCommonBase
    {

    }

    #endregion
}
