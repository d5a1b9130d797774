/*
 * Defines the stored shape of a theme navigation bar and three companion types that share one
 * abstract base of scalar columns. Those columns cover layout limits, HTML, CSS and JSON content,
 * message-routing fields, correlation and tracking ids, workflow state, and approval and audit
 * keys. Compared with the HTML page types, the bar links to two linking keys, NavigationBarId and
 * NavigationBarLinkingId, and has no search vector, Model or Bindings column.
 * ThemeNavigationBarCommon turns the keys into EF navigations through ForeignKey attributes, and
 * ThemeNavigationBarCommonDto mirrors those navigation names with short DTO types. The short DTO
 * and model add nothing to the base.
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
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.WebThemeManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

// (Abstract)
public abstract class ThemeNavigationBarCommonBase : MainSubCategoryBaseEntity, IThemeNavigationBar {
    /// <summary>
    /// The key is fixed per type: reads always return this constant and writes are dropped, so it
    /// stays distinct from the HTML page's key whatever a caller or mapper assigns.
    /// </summary>
    public override int ConsentKey { get => 10309; set { } } // 10309 for WebThemeManagement

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Starts as Guid.Empty, not null; the action, event, activity, contract and both status keys
    /// below do the same, so a new bar already holds a value in each before anything is linked.
    /// </summary>
    public Guid? MakeId { get; set; } = Guid.Empty;
    /// <summary>
    /// NavigationBarId and NavigationBarLinkingId both resolve to ILinkingKey navigations in
    /// ThemeNavigationBarCommon, so the bar holds two independent references to the same kind of
    /// record.
    /// </summary>
    public Guid? NavigationBarId { get; set; }
    public Guid? NavigationBarLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; } = false;
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// ViewsCount is not database-generated, so the value set in code, zero by default, is the one
    /// that ends up stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; } = null; // LOGO - main logo of the theme
    public string? Icon { get; set; } = null; // Image - descriminate the type of the theme eg: family, art, health, etc.
    public InfographicType Infographic {get; set;} = InfographicType.WithoutInfographic;
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// A jsonb column whose initial value is an empty JSON object, so a new bar stores valid JSON
    /// rather than null unless code clears it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; } = "{}";
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// The nullable flags here and below start as false, so null appears only when code or incoming
    /// data sets it explicitly; IsBroadcast, IsDownload and IsDeltaServe are plain bools and cannot
    /// be null.
    /// </summary>
    public bool? IsPersisted { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; } = null;
    public Guid? ParentCorrelationId { get; set; } // The parent flow process which initiated the transaction
    public Guid? CorrelationId { get; set; } // A uniqe Id to track a whole overall transaction
    public Guid? TrackingNumber { get; set; } // A uniqe Id to track each instance of the midle transfers in the transaction process
    public Guid? ActionId { get; set; } = Guid.Empty;
    public Guid? EventId { get; set; } = Guid.Empty; // if not null instead of ActionId
    public Guid? ActivityId { get; set; } = Guid.Empty; // if not null instead of ActionId or EventId
    public Guid? ContractId { get; set; } = Guid.Empty; // if not null instead of ActionId or EventId or ActivityId
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; } = Guid.Empty;
    public Guid? CurrentCommStatusId { get; set; } = Guid.Empty;
    public Certification Certification { get; set; } = Certification.None;
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// With identity generation, EF Core leaves the 0 default out of the insert so the database
    /// assigns Version, then reads the value back; SyncId below follows the same rule, and a
    /// nonzero value set in code is sent as given.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Taken from the clock each time an object is constructed, so a deserialized or mapped copy
    /// holds its own construction time until the incoming value overwrites it.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public bool IsDownload{ get; set; } = false!;
    public bool IsDeltaServe { get; set; } = false;
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Entity form in which every navigation names its base key in ForeignKey; NavigationBar and
/// NavigationBarLinking share the ILinkingKey type, so those explicit key names are what keep the
/// two relationships apart.
/// </summary>
public class ThemeNavigationBarCommon : ThemeNavigationBarCommonBase {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    [ForeignKey("NavigationBarId")]
    public ILinkingKey? NavigationBar { get; set; }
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
/// Transfer form that keeps all base columns, keys included, and swaps every related entity for its
/// short DTO under the same name, so name-based mapping from ThemeNavigationBarCommon lines up one
/// to one.
/// </summary>
public class ThemeNavigationBarCommonDto : ThemeNavigationBarCommonBase {
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public MakeCommonShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? NavigationBar { get; set; }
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
/// Declares nothing of its own, so the short form carries every base column, HTML content included.
/// </summary>
public class ThemeNavigationBarCommonShortDto : ThemeNavigationBarCommonBase { }

public class ThemeNavigationBarCommonModel : ThemeNavigationBarCommonBase { }
