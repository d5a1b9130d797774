using Microsoft.AspNetCore.Http;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

/// <summary>
/// Shared shape of a theme component, inherited by the stored entity, both transfer objects and the
/// model. It differs from the portfolio theme by adding object data, size limit, meta, tag and user
/// audit columns, and by having no consent id, slug or infographic of its own.
/// </summary>
public abstract class ThemeComponentCommonBase : MainSubCategoryBaseEntity, IThemeComponent
{
    /// <summary>
    /// The getter always returns 10313 and the setter discards its value. Assigning ConsentKey on a
    /// component never changes it.
    /// </summary>
    public override int ConsentKey { get => 10313; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? MakeId { get; set; }

    /// <summary>
    /// WebComponentId and WebComponentLinkingId both map to ILinkingKey, so a component refers to
    /// two linking rows through separate keys.
    /// </summary>
    public Guid? WebComponentId { get; set; }

    public Guid? WebComponentLinkingId { get; set; }

    /// <summary>
    /// This will show on front-end on designated area 
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// The lingo key for description to be shown in the designated language for multi-lingual application.
    /// </summary>
    public int? DescriptionLingoKey { get; set; }

    /// <summary>
    /// It helps when there are comparative multiple theme , only those themes marked as isMain shall be considered
    /// </summary>
    public bool? IsMain { get; set; }

    /// <summary>
    /// This is the minimum width as percentage of viewport that each layout element shall have
    /// </summary>
    public int? MinWidthInPercent { get; set; }

    /// <summary>
    /// This is the maximum height of on screen HTML object allowed to layout component in pixel
    /// </summary>
    public int? MaxHightInPixel { get; set; }

    /// <summary>
    /// Size of viewport within which object is to be displayed 
    /// </summary>
    public string? ViewportSize { get; set; }

    /// <summary>
    /// Minimum viewport size, if set, window and view not to be shrink below this.
    /// </summary>
    public int? ViewportMinSize { get; set; }

    /// <summary>
    /// Maximum size of screen that this layout can accept.
    /// </summary>
    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// Number of time this component to be shown before we move on to next one.
    /// After viewing certain no of times, this component shall lose its priority and 
    /// alternate recommended theme as per consent and priority shall be shown.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; } = 0;

    /// <summary>
    /// Raw bytes stored in the row itself; Npgsql maps byte[] to bytea. Null means no object is
    /// held inline.
    /// </summary>
    public byte[]? ObjectData { get; set; }

    /// <summary>
    /// Limit Image, object size upto what the file size would not be resized
    /// </summary>
    public decimal? SizeLimit { get; set; }

    /// <summary>
    /// meta tag for seo
    /// </summary>
    public string? Meta { get; set; }

    /// <summary>
    /// Keys for search 
    /// </summary>
    public string? Tag { get; set; }

    /// <summary>
    /// html css codes
    /// </summary>
    public string? HtmlCSS { get; set; }

    /// <summary>
    /// html Json codes
    /// </summary>
    public string? HtmlJson { get; set; }

    /// <summary>
    /// html data codes
    /// </summary>
    public string? HtmlData { get; set; }

    /// <summary>
    /// html codes
    /// </summary>
    public string? HtmlCode { get; set; }

    /// <summary>
    /// Image file path.
    /// </summary>
    public string? ObjectPath { get; set; }

    /// <summary>
    /// icon to use instead of texts
    /// </summary>
    public string? Icon { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so a non-null value must parse as JSON or the database rejects
    /// the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// ExchangeName through ReplyToQueue are stored as plain columns with no relationship and no
    /// validation in this type.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    /// <summary>
    /// Nullable, so an unset priority stays distinct from zero.
    /// </summary>
    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Current time zone should be converted to UTC
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// These identifiers are stored without navigations, so no foreign key constrains their values.
    /// </summary>
    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// Current workflow execution state
    /// </summary>
    public int CurrentState { get; set; }

    /// <summary>
    /// Last status from the Module
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// Communication status
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Certified by Authority
    /// </summary>
    public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

    /// <summary>
    /// Determines if this entity requires approval.
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Set true when this enitity is approved.
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// This Timestamp shows when entity was approved.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// Used by Authroized Employee
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary>
    /// Used by Authroized employer
    /// </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// This is a running version number that get incremented each time this enitty get modified.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// This sync Id is getting incremented after last sync where database get incremented synid and let pull mode to determine what has been added/change after last sync.
    /// This keeps getting reset after new sync event has been added to database.
    /// So this enitity would get incremental SyncId when database has been incremented by pull request and so entity has been edited/updated
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// All threads will get notification by default. If this si false thread will be agnostic of broadcast although the sync Id is always tracked.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// This is a timestamp to track modification. Obviously current timestap of app server on persistent layer.
    /// </summary>
	public DateTime Timestamp { get; set; }

    /// <summary>
    /// This would get set to true if this entity was download at least once after creation. This would get set to false when entity is updated.
    /// </summary>
    public bool IsDownload { get; set; } = false;

    /// <summary>
    /// and IsDeltaServe = false" is false when admin modify template and Isdowntimed false" e wants to push down immediately. This would push old version from server to client and mark
    /// "IsDeltaServe=true and Isdownload=false" to enable version applicable and download again.
    /// If this is false valid donload request accepted from client to be served until this is set to true. This is used if there a need to suspend/discard  pending updates without deleting the row. (See above section for further details)
    /// </summary>
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Beyond the portfolio theme's audit, a component also records the creating and modifying
    /// user. All six audit ids are optional and independent.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Stored entity. Every navigation is bound to its id through a ForeignKey attribute with nameof,
/// so renaming an id breaks the build rather than silently changing the mapping.
/// </summary>
public class ThemeComponentCommon : ThemeComponentCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both target ISubCategory through different ids.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }

    /// <summary>
    /// The navigation is named WebComponent but typed as ILinkingKey, the same as
    /// WebComponentLinking.
    /// </summary>
    [ForeignKey(nameof(WebComponentId))]
    public ILinkingKey? WebComponent { get; set; }

    [ForeignKey(nameof(WebComponentLinkingId))]
    public ILinkingKey? WebComponentLinking { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Last status from the Module
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Communication status
    /// </summary>
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Used by employee
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Used by employer
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// User audit navigations exist only on the component, not on the portfolio theme.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Detailed transfer object: all base columns, including ObjectData bytes, plus short forms of each
/// related row. Its names mirror the entity navigations, so a rename must happen in both classes.
/// </summary>
public class ThemeComponentCommonDto : ThemeComponentCommonBase
{

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public MakeCommonShortDto? Make { get; set; }

    public LinkingKeyCommonShortDto? WebComponent { get; set; }

    public LinkingKeyCommonShortDto? WebComponentLinking { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Last status from the Module
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Communication status
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Used by employee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Used by employer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// These user short forms pair with CreatedByUserId and ModifiedByUserId, which come from the
    /// base.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing, so it still carries ObjectData and all HTML columns, but no related objects.
/// </summary>
public class ThemeComponentCommonShortDto : ThemeComponentCommonBase { }

/// <summary>
/// Same shape as the short transfer object, kept as its own type.
/// </summary>
public class ThemeComponentCommonModel : ThemeComponentCommonBase { }
