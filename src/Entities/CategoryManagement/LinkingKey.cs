/*
 * Defines the LinkingKey record in four forms over one abstract base of scalar columns, in the
 * same pattern as LingoISOCode. LinkingKeyCommonBase adds a database-numbered LinkingKeyNo, a
 * NetTopologySuite 2D geometry and defaulted display settings to the usual consent, messaging,
 * approval and audit fields. LinkingKeyCommon attaches Entity Framework navigations by ForeignKey
 * attribute, and LinkingKeyCommonDto mirrors them with short DTOs. The short DTO and model add no
 * members. Unlike LingoISOCodeCommonBase, it carries no action, event, activity or contract keys.
 */
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

/// <summary>
/// Implements ILinkingKey; the interface gives its display properties no defaults, so the initial
/// values below apply only to objects built from this hierarchy.
/// </summary>
public abstract class LinkingKeyCommonBase : MainSubCategoryBaseEntity, ILinkingKey
{
  /// <summary>
  /// Fixed at 20715 for every instance; the empty setter discards all writes.
  /// </summary>
  public override int ConsentKey { get => 20715; set { } }

  public Guid? SubcategoryTypeId { get; set; }

  /// <summary>
  /// Marked as a database identity, so the number comes from the database on insert.
  /// </summary>
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int LinkingKeyNo { get; set; }

  /// <summary>
  /// Two-dimensional NetTopologySuite geometry; it may be null, and no coordinate system is set
  /// here.
  /// </summary>
  public Geometry ShapeJoint2D { get; set; }

  /// <summary>
  /// A new instance starts with WizLoop, MergeComponent and MultiView, while Infographic and
  /// CardView have no initializer and start at their enum's zero value.
  /// </summary>
  public NextNode NextNode { get; set; } = NextNode.WizLoop;

  public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;

  public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

  public string ImagePath { get; set; }
  public string Icon { get; set; }
  public InfographicType Infographic { get; set; }
  public CardView CardView { get; set; }

  /// <summary>
  /// Stored as raw text in a jsonb column and not parsed here; ExtendedData below is kept the same
  /// way.
  /// </summary>
  [Column(TypeName = "jsonb")]
  public string GUI { get; set; }

  public bool? IsRawMaterial { get; set; }

  public Guid? PrivacyPolicyId { get; set; }

  public Guid? ProposerConsentId { get; set; }
  public Guid? ProposerId { get; set; }
  public Guid? TransactionConsentId { get; set; }
  public Guid? TransactionId { get; set; }
  public Guid? ObjectConsentId { get; set; }
  public Guid? ObjectId { get; set; }

  [Column(TypeName = "jsonb")]
  public string ExtendedData { get; set; }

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

  /// <summary>
  /// CurrentState starts at 0, and the two status keys stay null until set; those keys back the
  /// CurrentStatus and CurrentCommStatus navigations.
  /// </summary>
  public int CurrentState { get; set; }
  public Guid? CurrentStatusId { get; set; }
  public Guid? CurrentCommStatusId { get; set; }

  public Certification Certification { get; set; }
  public bool? IsRequisite { get; set; }
  public bool? IsApproved { get; set; }

  [DataType("timestamptz")]
  public DateTime? ApprovedOn { get; set; }

  public Guid? ApprovedByEmployeeId { get; set; }
  public Guid? ApprovedByEmployerId { get; set; }

  /// <summary>
  /// Version and SyncId are both database identities, filled by the database on insert.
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
}// LinkingKeyCommonBase

/// <summary>
/// Entity form: each navigation's ForeignKey names its key in the base, and ProposerId,
/// TransactionId and ObjectId have no navigation.
/// </summary>
public class LinkingKeyCommon : LinkingKeyCommonBase
{
  [ForeignKey("SubcategoryTypeId")]
  public ISubCategory SubcategoryType { get; set; }

  /// <summary>
  /// Uses the same ISubCategory type as SubcategoryType but a different key, SubCategoryId.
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

}// LinkingKeyCommon

/// <summary>
/// Mirrors LinkingKeyCommon with short DTOs under the same names, and the base's key Guids are
/// carried too.
/// </summary>
public class LinkingKeyCommonDto : LinkingKeyCommonBase
{
  public SubCategoryCommonShortDto SubcategoryType { get; set; }

  public SubCategoryCommonShortDto SubCategory { get; set; }


  public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

  public ConsentCommonShortDto ProposerConsent { get; set; }

  public ConsentCommonShortDto TransactionConsent { get; set; }

  public ConsentCommonShortDto ObjectConsent { get; set; }

  public StatusCommonShortDto CurrentStatus { get; set; }

  public CommStatusCommonShortDto CurrentCommStatus { get; set; }

  public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

  public EmployerCommonShortDto ApprovedByEmployer { get; set; }

  public EmployeeCommonShortDto CreatedByEmployee { get; set; }

  public EmployerCommonShortDto CreatedByEmployer { get; set; }

  public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

  public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}// LinkingKeyCommonDto

/// <summary>
/// No extra members, only the base columns and keys.
/// </summary>
public class LinkingKeyCommonShortDto : LinkingKeyCommonBase
{
}// LinkingKeyCommonShortDto

/// <summary>
/// Same as the short DTO: base members only.
/// </summary>
public class LinkingKeyCommonModel : LinkingKeyCommonBase
{
}// LinkingKeyCommonModel
