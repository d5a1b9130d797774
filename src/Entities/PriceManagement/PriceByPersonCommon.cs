/*
 * Describes one price-by-person record as an abstract base of columns and ids plus four derived
 * shapes. The base holds the scalar columns, including a NetTopologySuite geometry collection,
 * together with the foreign-key ids. The entity class adds navigations bound to those ids through
 * ForeignKey attributes, and the Dto mirrors them with short Dtos. The short Dto and model types
 * expose the base alone, so the base is the one place that changes every shape.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities;


namespace Zennovik.Core.Domain.Entities.PriceManagement;

/*---------------------------------------Common (short) Section-------------------------------------*/

public abstract class PriceByPersonCommonBase : MainSubCategoryBaseEntity, IPriceByPerson
{
    /// <summary>
    /// Excluded from mapping. Every instance reports the same fixed number, and assignments are
    /// ignored by the empty setter.
    /// </summary>
    [NotMapped]
    public override int ConsentKey { get => 11219; set { } }

    /// <summary>
    /// Hides the inherited property of the same name, so a reference typed as
    /// MainSubCategoryBaseEntity sees a separate value; every other id marked new below behaves the
    /// same way.
    /// </summary>
    public new Guid? SubcategoryTypeId { get; set; }
    public new Guid? CatalogueId { get; set; }
    public new Guid? MerchandiseId { get; set; }
    public new Guid? CurrencyId { get; set; }
    /// <summary>
    /// A NetTopologySuite GeometryCollection may mix points, lines and polygons in one value; null
    /// means no shape is stored.
    /// </summary>
    public GeometryCollection? VolumetricShape { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Non-nullable, which makes the scale-base relationship mandatory for every saved row.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    /// <summary>
    /// Nullable link to a price through the Price navigation, so a row may exist without one.
    /// </summary>
    public Guid? PriceId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public new Guid? PrivacyPolicyId { get; set; }
    public new Guid? ProposerConsentId { get; set; }
    public new Guid? ProposerId { get; set; }
    public new Guid? TransactionConsentId { get; set; }
    public new Guid? TransactionId { get; set; }
    public new Guid? ObjectConsentId { get; set; }
    public new Guid? ObjectId { get; set; }
    /// <summary>
    /// Mapped to a PostgreSQL jsonb column, so the database validates the text as JSON on write,
    /// but the property itself stays an unparsed string.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The DataType attribute stores a custom type name as metadata only; column typing in this
    /// class is done by Column(TypeName), as on ExtendedData.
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
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// A non-nullable enum, so a new instance holds the enum's default member until it is set.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Filled by the database as an identity value on insert, so any value assigned beforehand is
    /// not inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Database-generated on insert, exactly as for Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Protected so that only the derived shapes can build an instance; it calls the base
    /// constructor with no arguments.
    /// </summary>
    protected PriceByPersonCommonBase() : base() { }
}

/// <summary>
/// The mapped entity, whose interface-typed navigations each resolve through the id named in their
/// ForeignKey attribute.
/// </summary>
public class PriceByPersonCommon : PriceByPersonCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// Keyed by SubCategoryId, which differs from SubcategoryTypeId above only in letter case, so
    /// the two strings must be kept distinct.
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
    /// The only navigation backed by a non-nullable key, which makes it required.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }
    [ForeignKey("PriceId")]
    public IPrice? Price { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Only the consent ids are linked to objects; ProposerId, TransactionId and ObjectId remain
    /// plain ids on the base.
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
    /// Approval, creation and modification each pair an employee key with an employer key, giving
    /// six separate relationships.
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

/* ------------------------------------------ Dto ------------------------------------ */

public class PriceByPersonCommonDto : PriceByPersonCommonBase
{
    /// <summary>
    /// Each entity navigation is mirrored here by a short Dto of the same name, and the ids
    /// inherited from the base remain beside them.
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
/// Declares nothing of its own, so it serialises only the base columns and ids.
/// </summary>
public class PriceByPersonCommonShortDto : PriceByPersonCommonBase
{

}

/// <summary>
/// Identical in content to the short Dto, inheriting the base and adding no members.
/// </summary>
public class PriceByPersonCommonModel : PriceByPersonCommonBase
{
}
