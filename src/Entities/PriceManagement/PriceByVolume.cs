// PriceByVolume is a common price for All NCEs(Now and Next Conceptual Members) category which is
// the category which is covering all products, services, ... as a realistic(on of the NCE group: category,
// subcategory, consent, object, activity, ...) price attached to it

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
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    public abstract class PriceByVolumeCommonBase : MainSubCategoryBaseEntity, IPriceByVolume
    {
        /// <summary>
        /// The getter returns a fixed constant, different from the one the transport price class
        /// returns, and the setter discards whatever is assigned. The key cannot be changed per
        /// instance, even by a mapper or a deserializer.
        /// </summary>
        public override int ConsentKey { get => 11209; set { } }

        /// <summary>
        /// This key is separate from the SubCategory link that the subclasses also declare. It lets
        /// a row point at two sub-category records at once.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? MerchandiseId { get; set; }

        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// When set, this holds a collection of geometries rather than a single shape. A null value
        /// means the price has no shape.
        /// </summary>
        public GeometryCollection? VolumetricShape { get; set; }

        public string? BarcodeValue { get; set; }

        /// <summary>
        /// Unlike the other keys this one is not nullable, which makes the ScaleBase relation
        /// required. If it is never assigned, it stays Guid.Empty.
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// ScaleUnit defaults to 0 because it cannot be null, while UnitValue beside it stays null
        /// until it is set.
        /// </summary>
        public int ScaleUnit { get; set; }

        public int? UnitValue { get; set; }

        public Guid? PriceId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// This enum has no null state, so an instance that never assigns it holds the value 0.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId, TransactionId and ObjectId are stored as bare Guids with no navigation. Each
        /// paired consent key (ProposerConsentId and so on) does get an IConsent navigation in the
        /// entity.
        /// </summary>
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is mapped to a jsonb column, so the string has to parse as JSON or the database
        /// refuses the write. Null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// The fields from here through ExpirationTime describe message routing and delivery. They
        /// are plain optional columns that these classes never read or fill.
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

        public int? AccountingKey { get; set; }

        /// <summary>
        /// These are chain and tracking identifiers, all optional. None has a navigation, so they
        /// can point at records outside this model.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// This is an int state that defaults to 0. The two keys that follow point at separate
        /// status records and are not derived from it.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Each nullable flag has three values: null means unset and is kept distinct from false.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Approval is recorded by IsApproved, ApprovedOn and the two approver keys. Nothing in
        /// these classes keeps them consistent, so code that sets one is responsible for the
        /// others.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Both Version and SyncId are marked as generated by the database on insert, so their
        /// final values come from the database rather than from code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Because this field is not nullable, an instance that never sets it carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// There is one employee and employer pair for creation and one for the last modification.
        /// Each key is optional on its own.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// This is the stored entity. For each key in the base it adds a navigation, and [ForeignKey]
    /// names the Guid property that holds the link. Only the key is persisted, and a navigation can
    /// stay null while its key is set if the related record was not loaded.
    /// </summary>
    public class PriceByVolumeCommon : PriceByVolumeCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// This navigation names SubCategoryId, the only key used here that PriceByVolumeCommonBase
        /// does not declare.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }


        // belongs to a Currency
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        // belongs to a ScaleBase
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }

        // one price(associated with a category)
        [ForeignKey("PriceId")]
        public IPrice? Price { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// All three consent navigations share the IConsent type. They are told apart only by the
        /// key each one names.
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

        // two approbation indicators: approved by Employee or approved by Employer
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        // created data by which Employee(and within which Employer) - modified data by which Employee( and within which Employer)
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
    /// This outgoing shape inherits every base column and swaps each entity navigation for a short
    /// DTO under the same property name. Related records can then travel nested next to their keys.
    /// </summary>
    public class PriceByVolumeCommonDto : PriceByVolumeCommonBase
    {
        // DTOs which are described below could participate in connecting to
        // Nested DTO

        // involved family Model
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public CatalogueCommonShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }

        // belongs to a Currency
        public CurrencyCommonShortDto? Currency { get; set; }

        // belongs to a ScaleBase
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }

        // one price(associated with a category)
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

        // two approbation indicators: approved by Employee or approved by Employer
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        // created data by which Employee(and within which Employer) - modified data by which Employee( and within which Employer)
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// This class adds nothing to the base, so it carries the keys and scalar columns only and none
    /// of the nested related records.
    /// </summary>
    public class PriceByVolumeCommonShortDto : PriceByVolumeCommonBase
    {
        // Intentionaly left blank
    }


    /// <summary>
    /// Additional model of data exchanging considering NestDto strategy. A to B
    /// </summary>
    public class PriceByVolumeCommonModel : PriceByVolumeCommonBase
    {
    }
}
