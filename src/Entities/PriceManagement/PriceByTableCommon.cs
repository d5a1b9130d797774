/*
 * Defines the stored price-by-table record, the shapes used to pass it around, and the columns
 * they all share. PriceByTableCommonBase holds every scalar column: foreign key ids, a jsonb
 * extension column, routing and delivery fields, correlation and state-machine ids, and approval,
 * sync and audit fields. PriceByTableCommon adds navigation properties, and a ForeignKey attribute
 * ties each one to an id column, so the ids are the stored links and the navigations are their
 * loaded targets. PriceByTableCommonDto keeps the same ids but exposes each link as a short DTO.
 * The short DTO and model types add nothing, so they carry only the base columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;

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
    /// Table functional demands-exigencies pricing
    /// </summary>
    public abstract class PriceByTableCommonBase : MainSubCategoryBaseEntity, IPriceByTable
    {
        /// <summary>
        /// The getter always returns one fixed key and the setter throws away whatever is assigned,
        /// so writes from callers, mappers or loaded rows never change it; PriceByTimeCommonBase
        /// fixes a different key.
        /// </summary>
        public override int ConsentKey { get => 11217; set { } }

        #region Attributes
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// Among the price types here only this one carries a NetTopologySuite geometry collection;
        /// it is nullable, so a price may have no shape.
        /// </summary>
        public GeometryCollection? VolumetricShape { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// ScaleBaseId is the only non-nullable key, so every row must reference a scale base;
        /// ScaleUnit is also non-nullable and reads 0 until set, while UnitValue stays null.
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
        /// ProposerId, TransactionId and ObjectId have no navigation in PriceByTableCommon, unlike
        /// their paired consent ids, so only the consent side can be loaded as an object.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        #endregion
  
        #region Flex: Columns
        /// <summary>
        /// The store type is PostgreSQL jsonb, so the string must hold valid JSON when it is saved;
        /// the property itself does no checking.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion
        
        #region Navigation: Columns
        /// <summary>
        /// These routing and delivery fields are plain nullable columns with no navigation; Headers
        /// is a single string, so whoever writes it decides any structure inside.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Carries the custom DataType name timestamptz, as ApprovedOn does; null means no
        /// expiration was stored.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region InOut: Columns

        #region InOut: Correlation
        /// <summary>
        /// The correlation ids and the tracking number are bare Guids with no navigation, so
        /// nothing in this type ties them to existing rows.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion
        
        #region InOut: StateMachine: Columns
        /// <summary>
        /// Each state-machine id pairs with the navigation of the same stem in PriceByTableCommon;
        /// all are nullable, so a price can exist with no action, event, activity or contract.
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
        /// These status ids are nullable and resolve to CurrentStatus and CurrentCommStatus,
        /// whereas CurrentState above is a non-nullable int that reads 0 until it is assigned.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// The kind flags are nullable bools with three readings: true, false, or null for not
        /// stated; nothing here stops several of them being true at once.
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
        /// IsApproved, ApprovedOn and the approver ids are independent columns, and no code in this
        /// type keeps them in step.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion
        
        #region InOut: DataSync : Columns
        
        /// <summary>
        /// Version and SyncId are both marked as identity values generated by the database, so EF
        /// Core treats them as assigned by the store when a row is added.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime without the timestamptz annotation, and it reads
        /// DateTime.MinValue until set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion
        
        #region InOut: CreatedBase: Columns
        /// <summary>
        /// The creator is recorded as both an employee id and an employer id, and either or both
        /// may be null; the modifier pair below follows the same pattern.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        #endregion

        #region InOut: Modified: Columns
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Each navigation names its key column from the base as a plain string in its ForeignKey
    /// attribute, so renaming an id property means changing that string too.
    /// </summary>
    public class PriceByTableCommon : PriceByTableCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation: Properties
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not among the base's own columns; this key is looked up by name on the
        /// entity type as a whole.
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
        /// The key ScaleBaseId cannot be null, so this link is required, while every other
        /// navigation here has a nullable key and is optional.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three navigations share the consent type, so the key name on each one decides which
        /// column backs which role.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion
        
        #region InOut:Navigation Properties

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
        /// The approval, creation and modification links each point at the employee and employer
        /// types, and their explicit key names keep each pair apart.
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
    /// Keeps every base column and id and gives each linked record as a short DTO under the same
    /// name as in PriceByTableCommon, so a nested DTO can be null while its id is set.
    /// </summary>
    public class PriceByTableCommonDto : PriceByTableCommonBase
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
    /// Adds nothing to the base, so it carries only scalar columns and ids, with no nested records.
    /// </summary>
    public class PriceByTableCommonShortDto : PriceByTableCommonBase
    {
    }

    /// <summary>
    /// Also adds nothing; it has the same members as the short DTO under another type name.
    /// </summary>
    public class PriceByTableCommonModel : PriceByTableCommonBase
    {
    }
}
