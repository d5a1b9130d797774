// PriceByTransport is a common price for All NCEs(Now and Next Conceptual Members) category which is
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
    /// <summary>
    /// Holds the columns shared by the volume price entity and its DTOs: keys, flags, messaging
    /// fields and audit data. Relations are stored only as Guid keys here, and the subclasses add
    /// the nested objects. A column changed in this class changes in all of them at once.
    /// </summary>
    public abstract class PriceByTransportCommonBase : MainSubCategoryBaseEntity, IPriceByTransport
    {
        /// <summary>
        /// The getter always returns the same constant, and the setter throws away any assigned
        /// value. Every instance reports this key regardless of what a mapper or deserializer
        /// writes to it.
        /// </summary>
        public override int ConsentKey { get => 11216; set { } }

        /// <summary>
        /// This is the key behind SubcategoryType. It is kept apart from the SubCategory link that
        /// the subclasses also declare, so a row can reference two sub-category records.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? MerchandiseId { get; set; }

        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// When set, this holds a collection of geometries rather than one shape. A null value
        /// means the price has no shape attached.
        /// </summary>
        public GeometryCollection? VolumetricShape { get; set; }

        public string? BarcodeValue { get; set; }

        /// <summary>
        /// This key is not nullable, unlike the others, which makes the ScaleBase link required. If
        /// it is never set, it holds Guid.Empty rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// ScaleUnit is a non-nullable int that defaults to 0, while UnitValue next to it may be
        /// left null.
        /// </summary>
        public int ScaleUnit { get; set; }

        public int? UnitValue { get; set; }

        public Guid? PriceId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// This enum property has no null state, so an instance that never sets it holds 0.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId, TransactionId and ObjectId are stored as bare Guids with no navigation.
        /// Their paired consent keys do get IConsent navigations in the entity.
        /// </summary>
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This maps to a jsonb column, so any text placed here must parse as JSON or the database
        /// rejects the write. Null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// The message routing fields from here to ExpirationTime are plain optional columns.
        /// Nothing in these classes reads or fills them.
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
        /// The parent correlation id, own correlation id and tracking number are all optional. They
        /// are kept as bare Guids with no navigation.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// This plain int defaults to 0. It sits beside CurrentStatusId and CurrentCommStatusId,
        /// which point to separate status records.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// The nullable flags have three values: null means unset and is distinct from false.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Approval is spread over IsApproved, ApprovedOn and the two approver keys. Nothing here
        /// keeps them in step, so a caller that sets one must set the others.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert, so their values
        /// come from the database when a row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Because Timestamp is not nullable, an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// There are audit pairs naming both the employee and the employer, one for creation and
        /// one for the last change. Each key is optional on its own.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// This is the database entity. It adds a navigation for each stored key, and [ForeignKey]
    /// names the Guid property in the base that holds the link. Only the Guid is stored, and the
    /// navigation may stay null while its key is set if the related record was not loaded.
    /// </summary>
    public class PriceByTransportCommon : PriceByTransportCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Its key, SubCategoryId, is not declared in PriceByTransportCommonBase, unlike every
        /// other key named in this class.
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
        /// The three consent links share the IConsent type. They are told apart only by the key
        /// names their attributes give.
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
    /// This is the outgoing shape. It has all the base columns plus short DTOs in place of the
    /// entity navigations, under the same property names, so related records can travel nested
    /// beside their keys.
    /// </summary>
    public class PriceByTransportCommonDto : PriceByTransportCommonBase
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
    /// This class adds nothing to the base, so it carries keys and scalar columns only and no
    /// nested related records.
    /// </summary>
    public class PriceByTransportCommonShortDto : PriceByTransportCommonBase
    {
        // Intentionaly left blank

    }


    /// <summary>
    /// Additional model of data exchanging considering NestDto strategy. A to B
    /// </summary>
    public class PriceByTransportCommonModel : PriceByTransportCommonBase
    {
     }
}
