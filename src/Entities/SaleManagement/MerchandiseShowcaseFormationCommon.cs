/*
 * Defines the stored shape of a merchandise showcase formation record and three companion shapes
 * built on it. The abstract base holds only scalar columns: the merchandise, barcode, scale and
 * unit quantity being shown, consent and party ids, message envelope fields, state, approval, sync
 * and audit ids. The entity class adds navigation properties tied to those ids by ForeignKey
 * names. The full DTO carries short DTOs under the same property names, and the short DTO and
 * request model add nothing. Each id therefore lives once in the base, and each derived shape
 * decides how the linked record travels.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;


namespace Zennovik.Core.Domain.Entities.SaleManagement
{
    public abstract class MerchandiseShowcaseFormationCommonBase : MainSubCategoryBaseEntity, IMerchandiseShowcaseFormation
    {

        /// <summary>
        /// The getter always returns 10516 and the setter discards its value. Every instance of
        /// every derived type reports the same key, and assigning it during mapping or
        /// deserialization has no effect.
        /// </summary>
        public override int ConsentKey { get => 10516; set { } }

        /// <summary>
        /// This is a sub-category link of its own. The entity class binds this id to
        /// SubcategoryType and SubCategoryId to SubCategory, so the two may point at different
        /// sub-categories.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? MerchandiseId { get; set; }
        /// <summary>
        /// Declared non-nullable in a nullable-aware file, so EF Core maps it as a required column.
        /// No format or length check is made here.
        /// </summary>
        public string BarcodeValue { get; set; }
        /// <summary>
        /// This is the only non-nullable Guid id in the base, so under EF Core conventions the
        /// ScaleBase relationship is required while every other link here is optional.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// A plain int with no range check, so zero or negative quantities are accepted by this
        /// type.
        /// </summary>
        public int UnitQuantity { get; set; }


        public string? ImagePath { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each party id is paired with a consent id. Only ProposerConsentId, TransactionConsentId
        /// and ObjectConsentId get navigations in the entity class, so ProposerId, TransactionId
        /// and ObjectId stay bare Guids with no foreign key declared here.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region " MassTransit section"

        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the database rejects text that is not valid JSON
        /// when saving. The property itself is an unchecked string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Unlike ExtendedData, Headers is a plain text column, so the database does not validate
        /// any structure in it.
        /// </summary>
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
        #endregion

        #region " Enhanced state machine section "

        public Guid? ActionId { get; set; }


        public Guid? EventId { get; set; }


        public Guid? ActivityId { get; set; }


        public Guid? ContractId { get; set; }

        /// <summary>
        /// A raw int kept next to CurrentStatusId. Nothing in these classes keeps the two in step,
        /// so code that changes one must update the other itself.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region " Approval section "
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false and not yet set. ApprovedOn and the two
        /// approver ids are separate optional columns, and no code here ties them to this flag.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion


        #region " Data synchronization section "
        /// <summary>
        /// Identity columns are filled by the database on insert, and EF Core reads the generated
        /// values back. A value assigned in code before the first save is not what ends up stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion


        #region " Employee section "
        /// <summary>
        /// The creator and the last modifier are each recorded as an employee and as an employer,
        /// and each of the four ids is set independently.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
    // --------------------------------------------------------------------
    // MerchandiseShowcaseFormationCommon Entity
    // --------------------------------------------------------------------
    public class MerchandiseShowcaseFormationCommon : MerchandiseShowcaseFormationCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// ForeignKey takes the scalar property name as a plain string, so renaming a base id means
        /// updating the matching string here as well.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Bound to SubCategoryId rather than SubcategoryTypeId, so this navigation and
        /// SubcategoryType are independent links.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }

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

        /// <summary>
        /// The approver, creator and modifier navigations mirror the employee and employer id pairs
        /// in the base, one navigation per id.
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
    // --------------------------------------------------------------------
    /// <summary>
    /// DTO model for representing MerchandiseShowcaseFormationCommon Entity
    /// </summary>
    public class MerchandiseShowcaseFormationCommonDto : MerchandiseShowcaseFormationCommonBase
    {

        /// <summary>
        /// Each property reuses the entity's navigation name but holds a short DTO. A serialized
        /// DTO therefore carries a compact summary of each linked record, while the raw id stays in
        /// the inherited base.
        /// </summary>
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
    }
    // --------------------------------------------------------------------
    /// <summary>
    /// Short DTO model for representing MerchandiseShowcaseFormationCommon Entity
    /// </summary>
    public class MerchandiseShowcaseFormationCommonShortDto : MerchandiseShowcaseFormationCommonBase
    {

    }
    // --------------------------------------------------------------------
    /// <summary>
    /// Request model for representing MerchandiseShowcaseFormationCommon Entity
    /// </summary>
    public class MerchandiseShowcaseFormationCommonModel : MerchandiseShowcaseFormationCommonBase
    {

    }
}
