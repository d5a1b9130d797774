/*
 * Describes a per-seat price record in four shapes that share one abstract base of scalar columns.
 * The persisted entity adds navigation properties bound to those columns through ForeignKey
 * attributes. The DTO uses the same navigation names but holds nested short DTOs instead. The
 * short DTO and the model carry only the base columns. The base is abstract with a protected
 * constructor, so every instance is one of these four subclasses.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
  /// <summary>
  /// Holds every scalar column shared by the per-seat shapes. ScaleBaseId is the only non-nullable
  /// Guid, so it is the one reference every record must carry.
  /// </summary>
  public abstract class PriceBySeatCommonBase : MainSubCategoryBaseEntity, IPriceBySeat
  {
    /// <summary>
    /// The getter always returns 11211 and the setter discards whatever is assigned, so a mapper or
    /// deserializer writing this property cannot change it. The per-size record uses a different
    /// constant.
    /// </summary>
    public override int ConsentKey { get => 11211; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? MerchandiseId { get; set; }
    public Guid? CurrencyId { get; set; }
    /// <summary>
    /// A NetTopologySuite geometry collection, so one record can hold several geometries of mixed
    /// kinds; null means the record has no shape.
    /// </summary>
    public NetTopologySuite.Geometries.GeometryCollection? VolumetricShape { get; set; }
    public string? BarcodeValue { get; set; }
    
    //Uom - Unit of measurement.
    public Guid ScaleBaseId { get; set; }
    /// <summary>
    /// ScaleUnit is non-nullable and reads 0 when unset, while UnitValue stays null until given, so
    /// only UnitValue can tell "absent" apart from zero.
    /// </summary>
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }


    public Guid? PriceId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Infographic and Certification below are non-nullable, so an unset record holds the type's
    /// default value rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }

    //Proposer
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }

    //Transaction
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }

    //PriceBySeat Object
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    //This column uses PostgreSQL's jsonb type
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //Flexion payload properties for correlation and Flexible Like Data Manipulation
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is a single string, so any header map has to be serialized into text before it is
    /// stored here.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    //AccountingKey is used for accounting.
    public int? AccountingKey { get; set; }

    /// <summary>
    /// The correlation ids and TrackingNumber have no navigation, so nothing in this class checks
    /// that they point at an existing record.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// CurrentState is a plain int that reads 0 when unset; it sits beside CurrentStatusId and
    /// CurrentCommStatusId, which are optional references.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    //This column handles the Approved and All related.
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification{ get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// The approval fields are independent: nothing here requires ApprovedOn or an approver id to
    /// be set when IsApproved is true, so callers keep them consistent.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version is marked as store-generated on insert. The initializer keeps it at 0, the CLR
    /// default, which EF Core treats as leaving the value for the database to supply.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;
    /// <summary>
    /// SyncId is also store-generated on insert and has no initializer, so it starts at 0 in
    /// memory.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// The sync flags start false. Timestamp has no initializer, so a record that never sets it
    /// carries DateTime.MinValue.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    //On storage, QiuckDeltaServe helps to quickly split emitted entity between remote synchronization. No flexiblity allowe with enumertion to proceed with this process, thus flag it quickly :-)
    public bool IsDeltaServe { get; set; } = false;

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Protected and empty, so instances come only from the subclasses below, and every property
    /// starts at its declared default.
    /// </summary>
    protected PriceBySeatCommonBase()
    {
    }
  }

  /// <summary>
  /// The persisted shape. Each navigation names its key column as a string in ForeignKey, so
  /// renaming an Id property means updating the matching attribute too.
  /// </summary>
  public class PriceBySeatCommon : PriceBySeatCommonBase, IMainSubCategoryBaseEntity
  {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory are two separate subcategory links, keyed by
    /// SubcategoryTypeId and SubCategoryId. SubCategoryId is not among the properties declared in
    /// the base above.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }
    [ForeignKey("MerchandiseId")]
    public IMerchandise? Merchandise { get; set; }
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }
    
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }
    [ForeignKey("PriceId")]
    public IPrice? Price { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// These three navigations share IConsent and differ only by key column: proposer, transaction
    /// and object consent.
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
    /// Each actor is recorded twice, once as an employee and once as an employer, for approval,
    /// creation and modification alike.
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
  /// The transfer shape keeps every base id and adds short DTO summaries under the entity's
  /// navigation names, so each nested object travels with its id. Unlike the entity, it does not
  /// implement IMainSubCategoryBaseEntity.
  /// </summary>
  public class PriceBySeatCommonDto : PriceBySeatCommonBase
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
  /// Adds nothing to the base, so it carries the scalar columns and ids without any nested objects.
  /// </summary>
  public class PriceBySeatCommonShortDto : PriceBySeatCommonBase
  {
  }


  /// <summary>
  /// Has the same members as the short DTO; the two differ only by type.
  /// </summary>
  public class PriceBySeatCommonModel : PriceBySeatCommonBase
  {
  }
}
