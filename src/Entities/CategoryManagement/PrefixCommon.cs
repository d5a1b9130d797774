/*
 * Defines one set of prefix record fields in an abstract base and reuses it in four shapes. A
 * persisted entity adds foreign-key navigations typed as interfaces, a DTO adds the same
 * navigations as short DTOs, and a short DTO and a model carry only the base fields. The base pins
 * ConsentKey to the Prefix consent value and seeds defaults for the flow, UI and display settings.
 * Every navigation is tied to a Guid? key in the base through nameof, so renaming a key changes
 * the foreign key mapping of each shape.
 */
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

/// <summary>
/// Abstract, so every prefix record is created through one of the derived shapes and shares exactly
/// these fields and defaults.
/// </summary>
public abstract class PrefixCommonBase
        : MainSubCategoryBaseEntity,
          IPrefix
{
    #region Construction
    /// <summary>
    /// Protected, so only derived classes can call it, and it takes no arguments, so derived shapes
    /// can be built empty and filled property by property.
    /// </summary>
    protected PrefixCommonBase() { }
    #endregion Construction

    #region Overrides
    /// <summary>
    /// The getter is fixed to ConsentList.Prefix and the setter throws the value away. Loading,
    /// mapping or deserialising can never change it.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentList.Prefix; set { } }
    /// <summary>
    /// Unlike ConsentKey, these three defaults are only starting values that any later assignment
    /// replaces.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    #endregion Overrides

    #region Identifiers
    public Guid? SubcategoryTypeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; }
    /// <summary>
    /// Stored as a jsonb column, but the property is a plain string, so nothing here checks that
    /// the content is valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }
    public Guid? PrefixEntityConsentId { get; set; }
    public Guid? PrefixEntityId { get; set; }
    public string? Prefix { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The string form of DataType names a custom type, here timestamptz, for this column.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    /// <summary>
    /// Non-nullable and set to 0, so a new record always has a state value even before any status
    /// key is assigned.
    /// </summary>
    public int CurrentState { get; set; } = 0;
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
    /// Version and SyncId are marked as identity columns, so the database is expected to assign
    /// their values on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// The broadcast, download and delta-serve flags all start as false and, unlike the nullable
    /// flags above, cannot be left unset.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Has no initialiser, so a record that never sets it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Identifiers
}

/// <summary>
/// Adds the navigation properties to the base fields and is the only shape that also implements
/// IMainSubCategoryBaseEntity.
/// </summary>
public class PrefixCommon
        : PrefixCommonBase,
          IMainSubCategoryBaseEntity
{
    #region Navigation Properties

    /// <summary>
    /// Each ForeignKey names its key with nameof, so a renamed key fails to compile instead of
    /// silently breaking the mapping.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in PrefixCommonBase, so it is an inherited member of
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(PrefixEntityConsentId))]
    public IConsent? PrefixEntityConsent { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties
}

/// <summary>
/// Uses the same 15 navigation names as PrefixCommon, but each one holds a short DTO instead of an
/// interface, so a mapping between the two shapes can match them by name.
/// </summary>
public class PrefixCommonDto
        : PrefixCommonBase
{
    #region Navigation Properties

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public ConsentCommonShortDto? PrefixEntityConsent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties  
}
/// <summary>
/// Adds nothing to the base, so it carries only the scalar fields and keys without any navigations.
/// </summary>
public class PrefixCommonShortDto
    : PrefixCommonBase
{ }

/// <summary>
/// Like the short DTO, it carries only the base fields and defaults and no navigations.
/// </summary>
public class PrefixCommonModel
        : PrefixCommonBase
{ }
