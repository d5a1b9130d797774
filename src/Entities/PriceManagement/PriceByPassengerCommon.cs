/*
 * Describes one price-by-passenger record in several shapes that all share a single abstract base
 * of scalar columns and foreign-key ids. The persisted entity adds interface-typed navigation
 * properties, and each one is tied to a base id through a ForeignKey attribute. The Dto replaces
 * those navigations with short Dto references of the same names. The short Dto and model types
 * carry only the base columns. A column added to the base therefore reaches every shape, but a new
 * navigation needs both an id in the base and its own property in the entity and the Dto.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities;


namespace Zennovik.Core.Domain.Entities.PriceManagement;

/*---------------------------------------Common (short) Section-------------------------------------*/

public abstract class PriceByPassengerCommonBase : MainSubCategoryBaseEntity, IPriceByPassenger
{
    /// <summary>
    /// NotMapped keeps this key out of the table. The getter returns the same constant for every
    /// instance and the empty setter silently discards any assignment, so the value cannot be
    /// changed per row.
    /// </summary>
    [NotMapped]
    public override int ConsentKey { get => 11215; set{} }

    /// <summary>
    /// The new modifier hides the same-named inherited member, so code holding the object as
    /// MainSubCategoryBaseEntity reads and writes the base property, not this one; the same applies
    /// to every new-marked id below.
    /// </summary>
    public new Guid? SubcategoryTypeId { get; set; }
    public new Guid? CatalogueId { get; set; }
    public new Guid? MerchandiseId { get; set; }
    public new Guid? CurrencyId { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Unlike the other ids this Guid is not nullable, so the ScaleBase relationship is required
    /// and each row must point at an existing scale base.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    /// <summary>
    /// Links the price to a customer through the Passenger navigation on the entity class; it may
    /// stay null.
    /// </summary>
    public Guid? PassengerId { get; set; }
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
    /// The PostgreSQL jsonb column stores this string as parsed JSON, so the text must be valid
    /// JSON or the database rejects the write, while C# code still sees it only as a plain string.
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
    /// DataType only records a custom type name as metadata; unlike Column(TypeName) on
    /// ExtendedData it does not itself set the column type.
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
    /// Certification is a non-nullable enum, so an unset value falls to the enum's default member
    /// rather than to null.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Identity generation lets the database assign Version on insert, and a value set in code is
    /// not sent on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// SyncId is database-generated on insert in the same way as Version.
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
    /// Protected so that only derived shapes construct it; it chains to the parameterless base
    /// constructor.
    /// </summary>
    protected PriceByPassengerCommonBase() : base() { }
}


/// <summary>
/// The persisted shape, where each navigation is typed as an interface and points through its
/// ForeignKey attribute at an id declared on the base or inherited.
/// </summary>
public class PriceByPassengerCommon : PriceByPassengerCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId and SubcategoryTypeId differ only in letter case, so a changed attribute
    /// string can quietly bind to the wrong key.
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
    /// Because ScaleBaseId is non-nullable, this navigation is the one required relationship on the
    /// entity.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }
    [ForeignKey("PassengerId")]
    public ICustomer? Passenger { get; set; }
    [ForeignKey("PriceId")]
    public IPrice? Price { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Only the three consent ids get navigations; ProposerId, TransactionId and ObjectId stay bare
    /// ids with no linked object here.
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
    /// Approval, creation and modification are each recorded twice, once as an employee and once as
    /// an employer, each pair with its own key.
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

public class PriceByPassengerCommonDto : PriceByPassengerCommonBase
{
    /// <summary>
    /// Each navigation of the entity reappears here under the same name as a short Dto, so mapping
    /// by property name lines up, and the base ids travel alongside the nested objects.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public CatalogueCommonShortDto? Catalogue { get; set; }
    public MerchandiseCommonShortDto? Merchandise { get; set; }
    public CurrencyCommonShortDto? Currency { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    public CustomerCommonShortDto? Passenger { get; set; }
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
/// Adds nothing to the base, so it carries the columns and ids without any nested related objects.
/// </summary>
public class PriceByPassengerCommonShortDto : PriceByPassengerCommonBase
{

}



/// <summary>
/// Like the short Dto, it exposes only the inherited base columns.
/// </summary>
public class PriceByPassengerCommonModel : PriceByPassengerCommonBase
{

}
