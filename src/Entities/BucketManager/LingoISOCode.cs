/*
 * Defines the LingoISOCode record in four forms over one abstract base of scalar columns.
 * LingoISOCodeCommonBase holds the codes, display fields, consent and tracking keys, messaging
 * fields, approval fields and audit keys. LingoISOCodeCommon adds Entity Framework navigation
 * properties, each tied to one of those keys by a ForeignKey attribute. LingoISOCodeCommonDto uses
 * the same navigation names but holds short DTOs, and the short DTO and model add nothing. A
 * column added to the base appears in every form at once, but each navigation is declared
 * separately in the entity and in the DTO.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.BucketManager;

/// <summary>
/// Abstract, so it cannot be instantiated; it carries only scalars and key Guids, and related
/// objects are left to the subclasses.
/// </summary>
public abstract class LingoISOCodeCommonBase : MainSubCategoryBaseEntity, ILingoISOCode
{
  /// <summary>
  /// Always reports 90007; the setter is empty, so any assignment, including one from mapping or
  /// deserialization, is silently dropped.
  /// </summary>
  public override int ConsentKey { get => 90007; set { } }

  /// <summary>
  /// Nullable key for a second subcategory link, separate from the SubCategoryId key used by the
  /// SubCategory navigation in LingoISOCodeCommon.
  /// </summary>
  public Guid? SubcategoryTypeId { get; set; }

  public string Alpha2Code { get; set; }
  public string Alpha3BCode { get; set; }
  public string FlagImage { get; set; }

  public int? LingoKey { get; set; }
  public string Alpha3TCode { get; set; }
  public string ImagePath { get; set; }
  public string Icon { get; set; }
  public InfographicType Infographic { get; set; }

  public Guid? PrivacyPolicyId { get; set; }

  /// <summary>
  /// Each consent key is paired with a plain id; only the consent ids get navigation properties in
  /// the subclasses, while ProposerId, TransactionId and ObjectId stay bare Guids.
  /// </summary>
  public Guid? ProposerConsentId { get; set; }
  public Guid? ProposerId { get; set; }
  public Guid? TransactionConsentId { get; set; }
  public Guid? TransactionId { get; set; }
  public Guid? ObjectConsentId { get; set; }
  public Guid? ObjectId { get; set; }

  /// <summary>
  /// Kept as a string in a jsonb column; the entity neither parses nor checks the JSON, so
  /// malformed text is only caught at the database.
  /// </summary>
  [Column(TypeName = "jsonb")]
  public string ExtendedData { get; set; }

  /// <summary>
  /// Messaging fields are stored as plain values; Headers is a single string rather than a
  /// collection, so any structure inside it depends on whatever writes it.
  /// </summary>
  public string ExchangeName { get; set; }
  public string RoutingKey { get; set; }
  public string Headers { get; set; }
  public string MessageType { get; set; }
  public int? Priority { get; set; }
  public string ReplyToQueue { get; set; }
  public bool? IsPersisted { get; set; }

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

  /// <summary>
  /// CurrentState is a non-nullable int, so a new record starts at 0, while the two status keys
  /// stay null until set.
  /// </summary>
  public int CurrentState { get; set; }
  public Guid? CurrentStatusId { get; set; }
  public Guid? CurrentCommStatusId { get; set; }

  public Certification Certification { get; set; }
  /// <summary>
  /// Nullable flags keep an unset approval apart from an explicit false.
  /// </summary>
  public bool? IsRequisite { get; set; }
  public bool? IsApproved { get; set; }

  [DataType("timestamptz")]
  public DateTime? ApprovedOn { get; set; }

  public Guid? ApprovedByEmployeeId { get; set; }
  public Guid? ApprovedByEmployerId { get; set; }

  /// <summary>
  /// Version and SyncId are both marked as database identities, so the database supplies their
  /// values when the row is inserted.
  /// </summary>
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int Version { get; set; }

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
}// LingoISOCodeCommonBase

/// <summary>
/// Entity form: each navigation names the key property that Entity Framework uses to load it, and
/// all navigations are typed as interfaces.
/// </summary>
public class LingoISOCodeCommon : LingoISOCodeCommonBase
{
  [ForeignKey("SubcategoryTypeId")]
  public ISubCategory SubcategoryType { get; set; }

  /// <summary>
  /// Both this and SubcategoryType point at ISubCategory through different keys, so one record can
  /// reference two subcategory rows.
  /// </summary>
  [ForeignKey("SubCategoryId")]
  public ISubCategory SubCategory { get; set; }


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
  public IStatus CurrentStatus { get; set; }

  [ForeignKey("CurrentCommStatusId")]
  public ICommStatus CurrentCommStatus { get; set; }

  [ForeignKey("ApprovedByEmployeeId")]
  public IEmployee ApprovedByEmployee { get; set; }

  [ForeignKey("ApprovedByEmployerId")]
  public IEmployer ApprovedByEmployer { get; set; }

  [ForeignKey("CreatedByEmployeeId")]
  public IEmployee CreatedByEmployee { get; set; }

  [ForeignKey("CreatedByEmployerId")]
  public IEmployer CreatedByEmployer { get; set; }

  [ForeignKey("ModifiedByEmployeeId")]
  public IEmployee ModifiedByEmployee { get; set; }

  [ForeignKey("ModifiedByEmployerId")]
  public IEmployer ModifiedByEmployer { get; set; }

}// LingoISOCodeCommon

/// <summary>
/// Transfer form: it has the same property names as the entity's navigations but holds short DTOs
/// instead of interfaces, and the base's key Guids are carried alongside them.
/// </summary>
public class LingoISOCodeCommonDto : LingoISOCodeCommonBase
{
  public SubCategoryCommonShortDto SubcategoryType { get; set; }

  public SubCategoryCommonShortDto SubCategory { get; set; }


  public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

  public ConsentCommonShortDto ProposerConsent { get; set; }

  public ConsentCommonShortDto TransactionConsent { get; set; }

  public ConsentCommonShortDto ObjectConsent { get; set; }

  public ActionCommonShortDto Action { get; set; }

  public EventCommonShortDto Event { get; set; }

  public ActivityCommonShortDto Activity { get; set; }

  public ContractCommonShortDto Contract { get; set; }

  public StatusCommonShortDto CurrentStatus { get; set; }

  public CommStatusCommonShortDto CurrentCommStatus { get; set; }

  public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

  public EmployerCommonShortDto ApprovedByEmployer { get; set; }

  public EmployeeCommonShortDto CreatedByEmployee { get; set; }

  public EmployerCommonShortDto CreatedByEmployer { get; set; }

  public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

  public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}// LingoISOCodeCommonDto

/// <summary>
/// Adds nothing to the base, so it carries the scalar columns and keys without any related objects.
/// </summary>
public class LingoISOCodeCommonShortDto : LingoISOCodeCommonBase
{
}// LingoISOCodeCommonShortDto

/// <summary>
/// Likewise holds only the base members.
/// </summary>
public class LingoISOCodeCommonModel : LingoISOCodeCommonBase
{
}// LingoISOCodeCommonModel
