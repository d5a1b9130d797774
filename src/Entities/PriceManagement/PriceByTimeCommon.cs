/*
 * Defines the stored price-by-time record, its transfer shapes and their shared columns, in the
 * same layout as the table-based price types but with no geometry column. PriceByTimeCommonBase
 * holds all scalar data: foreign key ids, a jsonb column, routing and delivery fields, correlation
 * and state-machine ids, and approval, sync and audit columns. PriceByTimeCommon ties a navigation
 * to each id through a ForeignKey attribute that names it. PriceByTimeCommonDto exposes the same
 * links as short DTOs, and the short DTO and model types add nothing beyond the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.PriceManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Time functional demands-exigencies pricing
    /// </summary>
    public abstract class PriceByTimeCommonBase : MainSubCategoryBaseEntity, IPriceByTime
    {
        #region Inherited on Authorizable
        /// <summary>
        /// Always reports one fixed key; assignments are accepted and dropped, so no caller, mapper
        /// or stored row can change it, and it differs from the key in PriceByTableCommonBase.
        /// </summary>
        public override int ConsentKey { get => 11208; set { } }
        #endregion

        #region Attributes
        /// <summary>
        /// This id and the subcategory link both point at the subcategory type in
        /// PriceByTimeCommon, so a row can hold two different subcategory references.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// ScaleBaseId is the only non-nullable key, so every row needs a scale base; ScaleUnit is
        /// non-nullable too and starts at 0.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public Guid? PriceId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// The proposer, transaction and object ids have no navigation in PriceByTimeCommon; only
        /// their consent ids have one.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        #endregion
 
        #region Flex: Columns
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so any string saved must parse as JSON; nothing in
        /// this type validates it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion
        
        #region Navigation: Columns
        /// <summary>
        /// Routing and delivery data kept as plain nullable columns; Priority and IsPersisted stay
        /// null when not given rather than taking a default.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Annotated with the custom DataType name timestamptz, as ApprovedOn is; null means no
        /// expiration was stored.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region InOut: Columns

        #region InOut: Correlation
        /// <summary>
        /// The correlation and tracking values are bare Guids with no navigation or key constraint
        /// in this type.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion
        
        #region InOut: StateMachine: Columns
        /// <summary>
        /// Each id here resolves to the state-machine navigation with the same stem in
        /// PriceByTimeCommon, and null leaves that link empty.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        #endregion

        #region InOut: TransactionStatus (Model) : Columns

        // ITransactionStatus: TransactionStatus (Model)

        public int CurrentState { get; set; }

        /// <summary>
        /// The status ids are nullable, whereas CurrentState above is a non-nullable int that reads
        /// 0 until it is assigned.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Nullable flags: null means the kind was not stated, and no code here makes the flags
        /// exclusive of one another.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        #endregion
        #endregion

        #region InOut: Approbation : Columns

        // IApprobationBase

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// The approval columns are set independently, so a row can have IsApproved true while
        /// ApprovedOn or the approver ids are still null.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion
        
        #region InOut: DataSync : Columns
        
        /// <summary>
        /// Version and SyncId are marked as identity values generated by the database, so EF Core
        /// expects the store to assign them when a row is added.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp has no timestamptz annotation and, being non-nullable, reads DateTime.MinValue
        /// until set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion
        
        #region InOut: CreatedBase: Columns
        /// <summary>
        /// Creation is credited to both an employee id and an employer id, and each is optional.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        #endregion

        #region InOut: Modified: Columns
        /// <summary>
        /// Modification keeps the same pairing of employee and employer.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// The ForeignKey attributes bind the navigations to base columns by plain string names, so
    /// renaming an id in the base needs the matching string changed here.
    /// </summary>
    public class PriceByTimeCommon : PriceByTimeCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation: Properties
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not among the base's own columns; the key is looked up by this name on
        /// the entity type as a whole.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }
        /// <summary>
        /// This link is required because its key ScaleBaseId cannot be null; every other navigation
        /// here has a nullable key and is optional.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three consent navigations share one target type, so each explicit key name decides which
        /// column backs which role.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion
        
        #region InOut: Navigation Properties

        #region InOut: StateMachine
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        #endregion

        #region InOut: TransactionStatus (Model)

        // ITransactionStatus: TransactionStatus (Model)
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        #endregion

        #region InOut: Approbation
        /// <summary>
        /// The employee and employer links repeat for approval, creation and modification, and each
        /// pair is kept apart by its own key name.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion
        

        #region InOut: CreatedBase
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        #endregion

        #region InOut: Modified
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Keeps every base column and id and replaces each entity navigation with a short DTO of the
    /// same name, so a nested DTO can be null while its id is set.
    /// </summary>
    public class PriceByTimeCommonDto : PriceByTimeCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CatalogueCommonShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }
        public PriceCommonShortDto? Price { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #region InOut:Navigation Properties

        #region InOut: StateMachine
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        #endregion

        #region InOut: TransactionStatus (Model)

        // ITransactionStatus: TransactionStatus (Model)

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion

        #region InOut: Approbation

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion

        #region InOut: CreatedBase

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        #endregion

        #region InOut: Modified

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only scalar columns and ids.
    /// </summary>
    public class PriceByTimeCommonShortDto : PriceByTimeCommonBase
    {
    }

    /// <summary>
    /// Also adds nothing; it has the same members as the short DTO under another type name.
    /// </summary>
    public class PriceByTimeCommonModel : PriceByTimeCommonBase
    {
    }
}
