/*
 * Defines one set of navigation-bar fields and several shapes built on it. NavigationBarCommonBase
 * holds the scalar fields: layout and HTML content, consent and party keys, message route data,
 * workflow state and audit ids. NavigationBarCommon adds entity references tied to those Guid keys
 * through ForeignKey attributes. NavigationBarCommonDto carries the same references as short DTOs
 * under the same property names. The short DTO and the model reuse the base fields unchanged, so a
 * field added to the base reaches every shape at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Certification = Zennovik.Core.Domain.Enums.Certification;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WebComponentManagement;

/// <summary>
/// Abstract, so only the derived entity, DTO and model shapes are ever created, each sharing these
/// fields and the two interfaces.
/// </summary>
public abstract class NavigationBarCommonBase : MainSubCategoryBaseEntity, INavigationBar, IMassTransitRoute
{
    /// <summary>
    /// ConsentKey is fixed for this type: the getter always returns 10203 and the setter discards
    /// its value. Assigning it, whether by hand or while filling a DTO or model, has no effect, and
    /// later reads still give 10203.
    /// </summary>
    public override int ConsentKey
    {
        get => 10203; 
        set { } //dto specif entity and model
    }

    /// <summary>
    /// These nullable Guid keys are the columns that the navigation properties in
    /// NavigationBarCommon name in their ForeignKey attributes. Renaming one means changing the
    /// matching attribute string as well.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? NavigationBarLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Not database-generated, so the value set in code, zero for a new record, is what ends up
    /// stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// Non-nullable, so an unset Infographic holds the enum's zero value rather than null.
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
    /// Mapped to a PostgreSQL jsonb column, so the database refuses text that is not valid JSON
    /// when the record is saved.
    /// </summary>
    [Column(TypeName = "jsonb")] 
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Exchange, routing key, headers, message type, priority, reply queue and persistence flag
    /// describe a message route for this record. All of them are optional.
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
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Plain int, so a record with no state set stores 0 here rather than null.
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
    /// Marked as generated on insert. If the value is left at 0, the database supplies it when the
    /// row is first saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// These flags and Timestamp are not nullable, so unset values are false and DateTime.MinValue.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}


/// <summary>
/// This class is common to all child entity classes in the layers above
/// </summary>
public class NavigationBarCommon : NavigationBarCommonBase
{
    /// <summary>
    /// Each ForeignKey attribute names the Guid property that holds the key for the reference
    /// beneath it.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory but through different keys, so
    /// one record can refer to two separate subcategories.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }

    [ForeignKey("NavigationBarLinkingId")]
    public ILinkingKey? NavigationBarLinking { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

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
    /// Approval, creation and modification each have an employee and an employer reference, and
    /// each pair uses its own key columns.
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
/// Replaces the entity references with short DTOs of the same names, so a reference keeps its name
/// when the entity shape is turned into this one.
/// </summary>
public class NavigationBarCommonDto : NavigationBarCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MakeCommonShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? NavigationBarLinking { get; set; }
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
/// Adds nothing to the base: it carries only the scalar fields and keys, with no nested references.
/// </summary>
public class NavigationBarCommonShortDto : NavigationBarCommonBase
{ }

// Used to save, read, post, retrieve
public class NavigationBarCommonModel : NavigationBarCommonBase
{ }
