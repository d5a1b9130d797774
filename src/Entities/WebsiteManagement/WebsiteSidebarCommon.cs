/*
 * Defines one sidebar record in four variants that share an abstract base of scalar columns and
 * Guid? keys. The base holds layout, HTML content, consent, messaging, state and audit fields.
 * WebsiteSidebarCommon adds navigation properties bound by ForeignKey to those keys, and
 * WebsiteSidebarCommonDto exposes the same navigation names as short DTOs. Because every variant
 * inherits the base, a property added there appears in the entity and in all three transfer shapes
 * at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement;

/// <summary>
/// Abstract, so only the derived variants can be created, and each of them satisfies
/// IWebsiteSidebar through this base.
/// </summary>
public abstract class WebsiteSidebarCommonBase : MainSubCategoryBaseEntity, IWebsiteSidebar
{
    /// <summary>
    /// The getter always returns 10410 and the empty setter discards any assignment. Every instance
    /// of every variant therefore reports the same value, and code that writes this property has no
    /// effect.
    /// </summary>
    public override int ConsentKey
    {
        get => 10410;
        set { }
    }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? SidebarId { get; set; }
    public Guid? SidebarLinkingId { get; set; }
    /// <summary>
    /// default! only silences the nullable warning, so a new instance holds null here until it is
    /// assigned. DescriptionLingoKey is a nullable int, so its default! is simply null.
    /// </summary>
    public string Description { get; set; } = default!;
    public int? DescriptionLingoKey { get; set; } = default!;
    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    /// <summary>
    /// Like Description, this starts as null despite its non-nullable type.
    /// </summary>
    public string ViewportSize { get; set; } = default!;
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Not store-generated. The value set in code, zero by default, is written on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    public bool? IsLeftMenu { get; set; }
    public bool? IsRightMenu { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #region ConsequentBaseEntity
    /// <summary>
    /// jsonb is a PostgreSQL column type. The JSON is held as a raw string and is not parsed here.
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
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion ConsequentBaseEntity
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so an unassigned record holds state 0, unlike the optional status keys that
    /// follow.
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
    /// Marks Version as generated by the store on insert, unlike ViewsCount above. SyncId below is
    /// marked the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// No initializer is set, so an unassigned instance holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Approval, creation and modification each keep an optional employee key and an optional
    /// employer key. WebsiteSidebarCommon pairs each of these keys with its own navigation
    /// property.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Navigation properties are typed as interfaces. Each ForeignKey uses nameof, so renaming a key
/// property breaks compilation instead of silently dropping the link.
/// </summary>
public class WebsiteSidebarCommon : WebsiteSidebarCommonBase
{
    #region Category
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared on WebsiteSidebarCommonBase, so it is inherited from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }
    #endregion Category
    #region Bucket
    /// <summary>
    /// Sidebar and SidebarLinking use separate nullable keys, so either can be absent independently
    /// of the other.
    /// </summary>
    [ForeignKey(nameof(SidebarId))]
    public ILinkingKey? Sidebar { get; set; }
    [ForeignKey(nameof(SidebarLinkingId))]
    public ILinkingKey? SidebarLinking { get; set; }
    #endregion Bucket
    #region Privacy
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion Privacy
    #region Consent
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    #endregion Consent
    #region State
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion State
    #region Employee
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
    #endregion Employee
}

/// <summary>
/// Repeats each navigation name from WebsiteSidebarCommon with a short DTO type, so name-based
/// mapping can pair them. The keys stay on the base, so both the raw key and its short shape are
/// present.
/// </summary>
public class WebsiteSidebarCommonDto : WebsiteSidebarCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MakeCommonShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? Sidebar { get; set; }
    public LinkingKeyCommonShortDto? SidebarLinking { get; set; }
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
/// No members of its own: it carries exactly the base properties, including the fixed ConsentKey,
/// and no related objects.
/// </summary>
public class WebsiteSidebarCommonShortDto : WebsiteSidebarCommonBase
{
}
/// <summary>
/// Also empty, so it differs from WebsiteSidebarCommonShortDto only by type name.
/// </summary>
public class WebsiteSidebarCommonModel : WebsiteSidebarCommonBase
{
}
