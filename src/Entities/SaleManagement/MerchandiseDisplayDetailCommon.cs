/*
 * Defines the merchandise-display-detail record in the same layout as the display record: an
 * abstract base with the scalar fields and four shapes on top of it. What sets it apart in the
 * base is a link to one merchandise, a barcode held as text, a non-nullable scale-base key, a unit
 * quantity and a ConsentKey of 10518. The entity resolves MerchandiseId and ScaleBaseId to
 * navigations. The DTO embeds the merchandise as MerchandiseCommonShortDto, so the merchandise's
 * base fields travel with each detail but its own navigations do not.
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
    /// Shared by the entity, DTO, short DTO and model, so a field added here appears in all four.
    /// </summary>
    public abstract class MerchandiseDisplayDetailCommonBase : MainSubCategoryBaseEntity, IMerchandiseDisplayDetail, IProposerConsentPath, IObjectConsentPath, ITransactionConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase
    {
        #region Override Value Association
        /// <summary>
        /// Fixed at 10518, and the setter ignores assignments, so every detail reports the same key
        /// whatever is mapped onto it.
        /// </summary>
        public override int ConsentKey
        {
            get => 10518;
            set { }
        }
        #endregion Override Value Association

        #region Precedent Associations
        public Guid? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Nullable, so a detail can be stored without a merchandise. When it is set, the entity's
        /// Merchandise navigation follows it.
        /// </summary>
        public Guid? MerchandiseId { get; set; }


        /// <summary>
        /// Kept as a raw string, not as a key with a navigation as MerchandiseCommon does with
        /// Barcode. Nothing here ties it to a barcode record or checks its format.
        /// </summary>
        public string? BarcodeValue { get; set; }

        /// <summary>
        /// The only non-nullable key in this base, so every detail carries a scale-base value and
        /// cannot mark the ScaleBase navigation absent with a null key.
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned.
        /// </summary>
        public int UnitQuantity { get; set; }


        public Guid? PrivacyPolicyId { get; set; }


        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }


        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }


        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        #endregion Precedent Associations

        #region FlexDataRoute

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so the string must be valid JSON or null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion FlexDataRoute

        #region TransitRoute

        /// <summary>
        /// All routing fields are nullable, so a detail may carry none of them. Headers is one
        /// string, so headers must be serialized into it.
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

        /// <summary>
        /// The correlation and tracking ids are nullable Guids and AccountingKey is a nullable int,
        /// so none of them is required to save a detail.
        /// </summary>
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        #endregion Correlation

        #region TransactionStatus

        /// <summary>
        /// Each of these keys backs the entity navigation of the same name.
        /// </summary>
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion TransactionStatus


        #region Approbation
        /// <summary>
        /// CurrentState starts at 0 unless set. The status keys beside it are nullable, like their
        /// navigations.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }


        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion Approbation

        #region EmployeeBase

        /// <summary>
        /// Nullable, so null is distinct from false; test it with == true.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion EmployeeBase
       
        #region Synchronization
        /// <summary>
        /// The database fills these on insert; the code creating the detail does not supply them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The flags default to false and Timestamp to default(DateTime) when unset.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion Synchronization

        #region Audits

        /// <summary>
        /// All four audit keys are nullable, and each backs a nullable navigation on the entity.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }


        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Audits
    }

    /// <summary>
    /// Entity shape: Merchandise and ScaleBase are the navigations that distinguish it from the
    /// display entity, and each ForeignKey string must name its key property exactly.
    /// </summary>
    public class MerchandiseDisplayDetailCommon : MerchandiseDisplayDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region Precedent Associations

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }


        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }


        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }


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
    /// DTO shape: Merchandise is typed as MerchandiseCommonShortDto, which adds nothing to the
    /// merchandise base, so none of the merchandise's own navigations are nested here.
    /// </summary>
    public class MerchandiseDisplayDetailCommonDto : MerchandiseDisplayDetailCommonBase
    {
        #region Precedent Associations

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }


        public MerchandiseCommonShortDto? Merchandise { get; set; }


        public ScaleBaseCommonShortDto? ScaleBase { get; set; }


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
    /// Carries only the base fields, with nothing related attached.
    /// </summary>
    public class MerchandiseDisplayDetailCommonShortDto : MerchandiseDisplayDetailCommonBase
    {
        #region Precedent Associations

        #endregion
    }

    /// <summary>
    /// Holds only the base fields, the same content as the short DTO.
    /// </summary>
    public class MerchandiseDisplayDetailCommonModel : MerchandiseDisplayDetailCommonBase
    {
        #region Precedent Associations

        #endregion
    }
    #endregion Common
}
