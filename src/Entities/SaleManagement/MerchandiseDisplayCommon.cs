/*
 * Defines the merchandise-display record as an abstract base holding the scalar fields, with four
 * shapes on top of it: an entity with navigations, a DTO with short-DTO counterparts, and a short
 * DTO and a model that add nothing. The base groups its fields by the interfaces it implements:
 * consent-path keys, a jsonb extension string, message-routing fields, correlation ids,
 * transaction-status keys, approval state, database-generated sync counters and audit keys. Most
 * ForeignKey attributes on the entity name a Guid? key declared in this base, so renaming one side
 * means renaming the other.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    #region Common
    /// <summary>
    /// Abstract, so only the derived shapes are instantiated. Every field shared by the entity and
    /// its DTOs lives here, which keeps all four shapes in step when a field is added.
    /// </summary>
    public abstract class MerchandiseDisplayCommonBase : MainSubCategoryBaseEntity, IMerchandiseDisplay, IProposerConsentPath, IObjectConsentPath, ITransactionConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase
    {
        #region Override Value Association
        /// <summary>
        /// The getter always returns 10517, and the empty setter discards any assignment, so
        /// mapping or deserializing a different value leaves it unchanged. The detail base returns
        /// 10518, which keeps the two record types apart by this key.
        /// </summary>
        public override int ConsentKey
        {
            get => 10517;
            set { }
        }
        #endregion Override Value Association

        #region Precedent Associations
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? PrivacyPolicyId { get; set; }


        /// <summary>
        /// Proposer, transaction and object each come as a pair. One half is a consent key with a
        /// matching navigation on the entity. The other half is a bare target id (ProposerId,
        /// TransactionId, ObjectId) that no navigation in this file uses.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }


        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }


        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        #endregion Precedent Associations

        #region FlexDataRoute

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column but typed as a string, so any assigned value must be
        /// valid JSON text or the database rejects the write. Null stores a null column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion FlexDataRoute

        #region TransitRoute

        /// <summary>
        /// Every routing field is nullable, so none has to be set. Headers is a single string, so
        /// any header set must be serialized into it before saving.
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

        #endregion TransitRoute

        #region Correlation

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion Correlation

        #region TransactionStatus

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion TransactionStatus


        #region Approbation
        /// <summary>
        /// CurrentState is a non-nullable int, so a new record starts at 0. CurrentStatusId and
        /// CurrentCommStatusId are nullable, matching the nullable CurrentStatus and
        /// CurrentCommStatus navigations.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }


        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion Approbation

        #region EmployeeBase

        /// <summary>
        /// IsApproved has three values: null, false and true are all distinct, so test it with ==
        /// true rather than for non-null. ApprovedOn and the approver ids are optional as well.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion EmployeeBase
       
        #region Synchronization
        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert, so their values
        /// come from the database rather than from the code that creates the record.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// None of the sync fields is nullable, so the flags default to false and Timestamp
        /// defaults to default(DateTime) when unset.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion Synchronization

        #region Audits

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }


        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Audits
    }

    /// <summary>
    /// Entity shape: it adds relationships but no further scalar fields, and each ForeignKey string
    /// is matched to its key property by name.
    /// </summary>
    public class MerchandiseDisplayCommon : MerchandiseDisplayCommonBase, IMainSubCategoryBaseEntity
    {
        #region Precedent Associations

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// From CurrentStatus down, every navigation is declared nullable; the ones above it are
        /// not.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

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


        #endregion

    }

    /// <summary>
    /// DTO shape: each entity navigation has a nullable short-DTO property with the same name, so
    /// the display carries its related records in short form.
    /// </summary>
    public class MerchandiseDisplayCommonDto : MerchandiseDisplayCommonBase
    {
        #region Precedent Associations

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

        #endregion

    }


    /// <summary>
    /// Carries only the base fields, with no related records attached.
    /// </summary>
    public class MerchandiseDisplayCommonShortDto : MerchandiseDisplayCommonBase
    {
        #region Precedent Associations

        #endregion
    }

    public class MerchandiseDisplayCommonModel : MerchandiseDisplayCommonBase
    {
        #region Precedent Associations

        #endregion
    }
    #endregion Common
}
