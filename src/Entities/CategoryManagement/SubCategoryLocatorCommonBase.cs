/*
 * Holds the locator variant of the sub category record: an abstract base with the scalar columns
 * and Guid keys, and entity, Dto, short Dto and model classes built on it. The base fixes a
 * consent key, sets starting values for its UI enums and state, and marks some columns as jsonb or
 * as database-generated. Each reference on the entity names its key through ForeignKey, and most
 * of those keys are nullable Guids declared on the base. The Dto swaps each entity reference for a
 * short Dto of the same name. Unlike SubCategoryCommon, this variant has no linking references.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

public abstract class SubCategoryLocatorCommonBase : MainSubCategoryBaseEntity, ISubCategoryLocator
{
    /// <summary>
    /// The getter always returns 20729 and the setter discards its value. Assigning ConsentKey = 5
    /// and reading it back still yields 20729. The mapper base returns 20730 in the same way.
    /// </summary>
    public override int ConsentKey { get => 20729; set { } }
    /// <summary>
    /// Nullable key behind the entity's SubcategoryType reference; null leaves that reference
    /// unset.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; }
    
    #region JsonControl
    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the database parses the text on write and rejects a
    /// GUI value that is not valid JSON, including an empty string.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string GUI { get; set; }
    /// <summary>
    /// These starting values apply only to instances created in code; values read from storage
    /// replace them.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    #endregion
    #region Contract
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no matching reference on the entity, so they
    /// stay bare Guids with no ForeignKey link; only the consent keys and the privacy policy key
    /// back references.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #endregion
    #region Messaging
    /// <summary>
    /// Also a jsonb column, so ExtendedData must hold valid JSON when saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    /// <summary>
    /// Marked string? unlike the other message strings, so under nullable reference types only
    /// ReplyToQueue is declared as allowed to hold null.
    /// </summary>
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// A DataAnnotations DataType attribute with the custom name timestamptz. The jsonb columns
    /// state their type through Column(TypeName) instead.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion

    #region Action Event Activity Contract
    /// <summary>
    /// All of these are nullable. ActionId, EventId, ActivityId and ContractId back the references
    /// of the same names on the entity.
    /// </summary>
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    #endregion

    #region Supply Chain
    /// <summary>
    /// Tri-state role flags: null means never set and is distinct from false, so checks must handle
    /// null on purpose.
    /// </summary>
    public bool? IsProducer { get; set; }
    public bool? IsDistributor { get; set; }
    public bool? IsRetailer { get; set; }
    public bool? IsCustomer { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    #endregion

    #region Transaction
    /// <summary>
    /// A plain int that starts at 0, unlike the nullable status keys beside it, so a record always
    /// has a state value.
    /// </summary>
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion
    #region Certification
    /// <summary>
    /// Certification is not nullable, while IsRequisite and IsApproved are tri-state; ApprovedOn
    /// and the two approver keys record when and by whom approval happened.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Data Synchronization

    /// <summary>
    /// Version and SyncId are both marked as generated by the database on insert. Code that creates
    /// a record leaves them at 0 and gets the assigned values back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Sync flags start as false and Timestamp as DateTime.MinValue until set; Timestamp has no
    /// timestamptz tag, unlike ExpirationTime and ApprovedOn.
    /// </summary>
    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    #endregion

    #region Auditing Databasing

    /// <summary>
    /// Creator and modifier keys back the audit references on the entity; the employee and employer
    /// key of each pair can be filled on their own.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// Entity form. Every reference is typed as an interface, and the ForeignKey on it names the key
/// that holds the link.
/// </summary>
public class SubCategoryLocatorCommon : SubCategoryLocatorCommonBase
{
    //subcategory1
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    //subcategory2/category3
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    
    #region Contract

    [ForeignKey("PrivacyPolicyId")] 
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")] 
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")] 
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")] 
    public IConsent ObjectConsent { get; set; }

    #endregion

    #region Action Event Activity Contract

    [ForeignKey("ActionId")] 
    public IAction Action { get; set; }

    [ForeignKey("EventId")] 
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")] 
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")] 
    public IContract Contract { get; set; }

    #endregion

    #region Transaction

    [ForeignKey("CurrentStatusId")] 
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")] 
    public ICommStatus CurrentCommStatus { get; set; }

    #endregion

    #region Auditing Databasing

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

    #endregion
}

/// <summary>
/// Dto form. SubcategoryType and SubCategory use SubCategoryCommonShortDto, not a locator short
/// Dto, so they carry only common sub category fields.
/// </summary>
public class SubCategoryLocatorCommonDto : SubCategoryLocatorCommonBase
{
    //subcategory1
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    //subcategory2/category3
    public SubCategoryCommonShortDto SubCategory { get; set; }
    #region Contract

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }
    #endregion

    #region Action Event Activity Contract

    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }
    #endregion

    #region Transaction

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    #endregion
       
    #region Auditing Databasing
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion
}
/// <summary>
/// The short Dto and the model add nothing to the base, so each carries every scalar column and key
/// but no references.
/// </summary>
public class SubCategoryLocatorCommonShortDto : SubCategoryLocatorCommonBase
{
    
}

public class SubCategoryLocatorCommonModel : SubCategoryLocatorCommonBase
{
    
}
