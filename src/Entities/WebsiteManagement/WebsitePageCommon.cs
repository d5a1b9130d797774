using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WebThemeManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement;

/// <summary>
/// Base shared by the stored page entity, its full and short transfer objects and its model, so
/// every shape carries the same scalar columns. Navigations are declared only in the subclasses,
/// each with its own type.
/// </summary>
public abstract class WebsitePageCommonBase : MainSubCategoryBaseEntity, IWebsitePage
{
    #region Consent Key
    /// <summary>
    /// Fixed per page type; the tab base uses a different value. The empty setter discards every
    /// assignment, so mapping or deserialization can never change it.
    /// </summary>
    public override int ConsentKey { get => 10401; set { } }
    #endregion

    #region SubCategory properties
    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    #endregion

    #region Foreignkeys
    public Guid? MakeId { get; set; }
    public Guid? WebpageThemeId { get; set; }
    public Guid? WebsitePageLinkingId { get; set; }
    #endregion

    #region SEO properties
    // Meta Long Description
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    // Meta Keywords
    public NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }
    /// <summary>
    /// Kept separate from MetaKeywords so that both can be stored as PostgreSQL tsvector values. A
    /// full-text query must name whichever of the two columns it means to search.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    #endregion

    #region RWD properties
    /// <summary>
    /// Nullable flags like this one have three states: null, false and true. Code that reads them
    /// has to decide what null means, not just compare against true.
    /// </summary>
    public bool? IsMain { get; set; }
    // Minimum Width
    public int? MinWidthInPercent { get; set; }
    // Maximum Hight
    public int? MaxHightInPixel { get; set; }
    // Viewport Size
    public string? ViewportSize { get; set; }
    // Viewport Minimal Size
    public int? ViewportMinSize { get; set; }
    // Viewport Maximal Size
    public int? ViewportMaxSize { get; set; }
    #endregion

    public bool? IsHome { get; set; }
    public bool? IsProtected { get; set; }
    public bool? IsPublish { get; set; }
    /// <summary>
    /// Non-nullable, so a page created without a rank is stored with 0.
    /// </summary>
    public int PageRank { get; set; }
    /// <summary>
    /// EF Core treats this as generated on add. A value left at 0 is not sent on insert, and the
    /// database supplies it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; }

    #region Website properties
    public string? Model { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlCode { get; set; }
    public string? HtmlData { get; set; }
    public string? Bindings { get; set; }
    #endregion

    public string? HeaderTrackingCode { get; set; }
    public string? BodyTrackingCode { get; set; }
    public string? FooterTrackingCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// These four enum properties are non-nullable. A page that never sets one is stored with the
    /// enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public DataDisplay DataDisplay { get; set; }
    public DialNumber DialNumber { get; set; }
    public CardView CardView { get; set; }

    #region Privacy Policy Section
    public Guid? PrivacyPolicyId { get; set; }
    #endregion Privacy Policy Section

    #region Consent Section
    public Guid? ProposerConsentId { get; set; }
    #endregion Consent Section

    #region Flexible Data Section
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Mapped to a PostgreSQL jsonb column. A non-JSON string fails on save, and key order or
    /// whitespace may not round-trip exactly.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion Flexible Data Section

    #region MassTransit Section
    /// <summary>
    /// Message routing fields are stored with the page, so one row can describe where a related
    /// message is published. All of them are optional.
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
    #endregion MassTransit Section

    #region Tracking Numbers Section
    /// <summary>
    /// CorrelationId and ParentCorrelationId together let related records be chained. Both are
    /// plain values with no navigation, so the database does not check that they point at anything.
    /// </summary>
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion Tracking Numbers Section

    #region State Section
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Plain integer with no navigation, unlike CurrentStatusId below. A new page starts at 0
    /// unless it is set.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion State Section

    #region Manipulation Approval
    /// <summary>
    /// Non-nullable enum, so every page carries a certification value even before approval.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    // Approved by Employee or Employer -> different from IState
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Approval can be recorded against an employee, an employer or both. Each side has its own id
    /// and navigation in the entity and the full transfer object.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion State Section

    #region Sync Section
    /// <summary>
    /// Version and SyncId are both generated on add. As with ViewsCount, values set in code at 0
    /// are filled by the database.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable. An unset Timestamp is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion Sync Section

    #region Employee Section
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Employee Section
}

/// <summary>
/// Stored entity. Each [ForeignKey] names the scalar id in the base class that backs the
/// navigation, so renaming an id means updating the string here too.
/// </summary>
public class WebsitePageCommon : WebsitePageCommonBase, IMainSubCategoryBaseEntity
{
    #region SubCategory properties
    /// <summary>
    /// SubcategoryType and SubCategory both point at subcategories but through different id
    /// columns, so they can refer to different rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    #endregion SubCategory properties

    #region Foreignkeys
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    [ForeignKey("WebpageThemeId")]
    public IWebpageTheme? WebpageTheme { get; set; }
    /// <summary>
    /// Navigation to the linking key that ties this page to others. Its id lives in the base as
    /// WebsitePageLinkingId.
    /// </summary>
    [ForeignKey("WebsitePageLinkingId")]
    public ILinkingKey? WebsitePageLinking { get; set; }
    #endregion Foreignkeys

    #region Privacy Policy section
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion Privacy Policy section

    #region Consent section
    /// <summary>
    /// Three separate consent links, each with its own id column. Clearing one leaves the others
    /// untouched.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion Consent section

    #region State section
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
    #endregion State section

    #region Employee section
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion Employee section
}

/// <summary>
/// Full transfer object. It replaces each entity navigation with a short transfer object of the
/// same name, so a serialized page includes related rows one level deep, not the whole graph.
/// </summary>
public class WebsitePageCommonDto : WebsitePageCommonBase
{
    #region SubCategory properties
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    #endregion SubCategory properties

    #region Foreignkeys
    public MakeCommonShortDto? Make { get; set; }
    public WebpageThemeCommonShortDto? WebpageTheme { get; set; }
    public LinkingKeyCommonShortDto? WebsitePageLinking { get; set; }
    #endregion Foreignkeys

    #region Privacy Policy section
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    #endregion Privacy Policy section

    #region Consent section
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion Consent section

    #region State section
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #endregion State section

    #region Employee section
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion Employee section
}

/// <summary>
/// Short transfer object with only the inherited scalar columns and no related objects.
/// </summary>
public class WebsitePageCommonShortDto : WebsitePageCommonBase
{
}

/// <summary>
/// Model shape with the same scalar columns as the short transfer object and no navigations.
/// </summary>
public class WebsitePageCommonModel : WebsitePageCommonBase
{
}
