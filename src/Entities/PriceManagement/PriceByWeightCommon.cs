/*
 * Defines the weight-priced record in four shapes that share one abstract base of scalar columns.
 * The persisted entity adds navigation properties, the full DTO swaps those navigations for short
 * DTOs, and two empty subclasses expose the base columns alone. Each navigation on the entity is
 * tied by a ForeignKey attribute to an ID property on the base, so the ID and the object describe
 * the same reference. Besides catalogue, merchandise, currency, scale, consent, workflow and audit
 * links, the record points at a price record through PriceId and carries message-routing and sync
 * fields with it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    #region PriceByWeight    
    /// <summary>
    /// Abstract, so it is never instantiated directly; the subclasses below supply the concrete
    /// types, and all of them share exactly these columns. A property added here reaches the
    /// entity, the full DTO, the short DTO and the model at once.
    /// </summary>
    public abstract class PriceByWeightCommonBase : MainSubCategoryBaseEntity, IPriceByWeight
    {
        /// <summary>
        /// The setter discards any assigned value, so reads always return 11210 whatever a mapper
        /// or deserializer writes. The price base returns 11200, so the two record kinds keep
        /// distinct keys.
        /// </summary>
        public override int ConsentKey { get => 11210; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// Unlike the other reference keys declared here, this one is a non-nullable Guid, so a
        /// record always carries a value; an unset one stays the Guid default, not null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when never set, whereas UnitValue below can be null to mean
        /// no value given.
        /// </summary>
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public Guid? PriceId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so if it is never set it holds the enum's zero value rather than
        /// null.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON for the database
        /// to accept the row.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The fields from here through ReplyToQueue describe how a message about the record is
        /// routed. They are plain stored values with no logic attached in this class.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// DataType only attaches the custom name timestamptz as metadata; the property itself
        /// stays a nullable DateTime.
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
        /// <summary>
        /// These flags are nullable, so each has three states and null is distinct from false; a
        /// test such as == true treats null as not set.
        /// </summary>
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
        /// Version in the server begins where by client is updated
        /// mentioned subsequently on every previous version
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are both marked as generated by the database on insert, so their
        /// values come from the database rather than from code that builds the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime's default minimum value rather than
        /// null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The persisted shape adds one navigation for each reference ID on the base, bound by name
    /// through ForeignKey. Renaming an ID property therefore means changing the matching attribute
    /// string as well.
    /// </summary>
    public class PriceByWeightCommon : PriceByWeightCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Binds to SubCategoryId, not SubcategoryTypeId, so SubCategory and SubcategoryType are
        /// two separate references even though both have the type ISubCategory.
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
        /// Among the keys declared on the base, ScaleBaseId is the only non-nullable one, making
        /// this the reference the record always carries a key for.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        /// <summary>
        /// IPrice is implemented by PriceCommonBase, so this navigation links a weight-based entry
        /// to a price record.
        /// </summary>
        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Each of the three consent links pairs with its own ID. ProposerId, TransactionId and
        /// ObjectId on the base have no navigation here and remain bare values.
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
        /// Approval, creation and modification each record both an employee and an employer
        /// reference, and any of them may be null.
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

    /// <summary>
    /// View model to be used at the front-end (service-client)
    /// Or for serialization/deserialization to and from JSON
    /// Uses strings for referenced entities instead of IDs
    /// Data annottaions enables swagger and other annotations enables
    /// Entity validation and metadata
    /// </summary>
    public class PriceByWeightCommonDto : PriceByWeightCommonBase
    {
        /// <summary>
        /// Each navigation mirrors the entity's under the same name, but as a short DTO. The
        /// inherited ID properties remain alongside it, so a payload can carry both the key and its
        /// display summary.
        /// </summary>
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
    /// A view model to be used at the front-end (service-client)
    /// to lessen data transferred. It specifies only display properties
    /// Uses strings for referenced entities instead of IDs
    /// Data annottaions enables swagger and other annotations enables
    /// Entity validation and metadata
    /// </summary>
    public class PriceByWeightCommonShortDto : PriceByWeightCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO above, this is an empty concrete subclass with the base columns only and
    /// no navigation properties.
    /// </summary>
    public class PriceByWeightCommonModel : PriceByWeightCommonBase
    {
    }
    #endregion
}
