/*
 * Defines one shared set of stored page-tab columns, plus four types that inherit it. The entity
 * adds interface-typed navigation properties, each tied by a ForeignKey attribute to a Guid id
 * declared in the base. The DTO reuses the same 21 navigation names but holds short DTOs instead,
 * and it carries no mapping attributes. The short DTO and the model add nothing, so they carry
 * only the base's scalar columns. The base also fixes ConsentKey to a constant and marks which
 * integer columns the database generates on insert.
 */
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement;

public abstract class WebsitePageTabCommonBase : MainSubCategoryBaseEntity, IWebsitePageTab
{
    #region Consent Key
    /// <summary>
    /// The getter always returns 10411 and the setter discards its value, so every instance reports
    /// the same key whatever a mapper or deserializer assigns.
    /// </summary>
    public override int ConsentKey { get => 10411; set { } }
    #endregion

    #region SubCategory properties
    /// <summary>
    /// The entity's SubcategoryType navigation refers to this property by the string
    /// "SubcategoryTypeId", so renaming it silently breaks that binding.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    #endregion

    #region Foreignkeys
    public Guid? MakeId { get; set; }

    /// <summary>
    /// This id backs the entity's PageTab navigation, not a property named PageTabId. Likewise, the
    /// next id backs PageTabLinking.
    /// </summary>
    public Guid? ThemePageTabId { get; set; }
    public Guid? WebsitePageTabLinkingId { get; set; }
    #endregion

    // Description
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    #region RWD properties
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
    /// <summary>
    /// Not generated on add. A value left at 0 is stored as 0 on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }

    #region Website properties
    /// <summary>
    /// The four HTML fields are unbounded nullable strings with no length or type annotation.
    /// </summary>
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    #endregion
    
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    // Infographic 
    public InfographicType Infographic { get; set; }
    public DataDisplay DataDisplay { get; set; }
    public CardView CardView { get; set; }
    public bool? IsCentreAlign { get; set; }
    public bool? IsRightAlign { get; set; }
    public bool? IsUserDial { get; set; }
    /// <summary>
    /// Infographic, DataDisplay, CardView and DialNumber are non-nullable enums, so an unset value
    /// reads as the enum's zero member rather than null.
    /// </summary>
    public DialNumber DialNumber { get; set; }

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
    /// Mapped to a PostgreSQL jsonb column, so the string must hold valid JSON for the insert or
    /// update to succeed. A null stays null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion Flexible Data Section

    #region MassTransit Section
    /// <summary>
    /// These message-routing values are stored as plain nullable columns. Headers is an ordinary
    /// string, not jsonb like ExtendedData.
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
    /// Unlike the nullable state ids around it, CurrentState is a non-nullable int, so a row saved
    /// without setting it stores 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion State Section

    #region Manipulation Approval
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    // Approved by Employee or Employer -> different from IState
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// The employee and employer approver ids are independent and both nullable; nothing here
    /// prevents setting both or neither.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion State Section

    #region Sync Section
    /// <summary>
    /// Version and SyncId are generated on add.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Because the database assigns SyncId on add, read it back from the entity after saving rather
    /// than relying on a value chosen beforehand.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp has no generation attribute and is non-nullable, so if it is never assigned it is
    /// saved as DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion Sync Section

    #region Employee Section
    /// <summary>
    /// Each of these four audit ids has a matching navigation in the entity and a short DTO of the
    /// same name in WebsitePageTabCommonDto.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Employee Section 
}

/// <summary>
/// Each navigation is typed as an interface and bound to its key through a ForeignKey string, which
/// must match the key property's name exactly.
/// </summary>
public class WebsitePageTabCommon : WebsitePageTabCommonBase
{
    #region SubCategory properties
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    #endregion SubCategory properties

    #region Foreignkeys
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    [ForeignKey("ThemePageTabId")]
    public ILinkingKey? PageTab { get; set; }
    [ForeignKey("WebsitePageTabLinkingId")]
    public ILinkingKey? PageTabLinking { get; set; }
    #endregion Foreignkeys

    #region Privacy Policy section
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    #endregion Privacy Policy section

    #region Consent section
    /// <summary>
    /// Three separate consent references, each with its own id, let one row point at a proposer, a
    /// transaction and an object consent at once.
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
    /// <summary>
    /// The approver navigations bind to the ids declared in the base's approval section, even
    /// though they sit under the state region here.
    /// </summary>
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
/// Every navigation name in the entity reappears here with a short DTO type. Keep the two lists in
/// step when adding or renaming a reference.
/// </summary>
public class WebsitePageTabCommonDto : WebsitePageTabCommonBase
{
    #region SubCategory properties
    /// <summary>
    /// Both subcategory references share one short DTO type, mirroring the entity, where both are
    /// ISubCategory.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    #endregion SubCategory properties

    #region Foreignkeys
    public MakeCommonShortDto? Make { get; set; }
    /// <summary>
    /// PageTab and PageTabLinking both use the linking-key short DTO, matching the two ILinkingKey
    /// navigations in the entity.
    /// </summary>
    public LinkingKeyCommonShortDto? PageTab { get; set; }
    public LinkingKeyCommonShortDto? PageTabLinking { get; set; }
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
/// Adds no members, so it carries every base column, including the HTML fields and ExtendedData,
/// but no nested objects.
/// </summary>
public class WebsitePageTabCommonShortDto : WebsitePageTabCommonBase
{
}

/// <summary>
/// Also empty, so its shape is identical to WebsitePageTabCommonShortDto. Only the type name tells
/// the two apart.
/// </summary>
public class WebsitePageTabCommonModel : WebsitePageTabCommonBase
{
}
