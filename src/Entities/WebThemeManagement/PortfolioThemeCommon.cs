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
/// Shared shape of a portfolio theme, inherited by the stored entity, both transfer objects and the
/// model, so a column added here appears in all four. SubCategoryId, used by the foreign keys
/// below, comes from MainSubCategoryBaseEntity.
/// </summary>
public abstract class PortfolioThemeCommonBase : MainSubCategoryBaseEntity, IPortfolioTheme
{
    public Guid? PortfolioConsentId { get; set; }

    /// <summary>
    /// The getter always returns 10305 and the setter discards its value, so every portfolio theme
    /// carries this key and assigning another value has no effect. Theme components use 10313,
    /// which keeps the two kinds apart.
    /// </summary>
    public override int ConsentKey { get => 10305; set { } }

    /// <summary>
    /// SubcategoryTypeId and SubCategoryId both point at ISubCategory, so one row can reference two
    /// different subcategories through two separate foreign keys.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    public string? URLSlug { get; set; }

    public Guid? MakeId { get; set; }

    /// <summary>
    /// Typed as ILinkingKey on the entity and as LinkingKeyCommonShortDto on the detailed transfer
    /// object.
    /// </summary>
    public Guid? PortfolioLinkingId { get; set; }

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
    /// Number of time this portfolio to be shown before we move on to next one.
    /// After viewing certain no of times, this portfolio shall lose its priority and 
    /// alternate recommended theme as per consent and priority shall be shown.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; } = 0;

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
    public string? ImagePath { get; set; }

    /// <summary>
    /// icon to use instead of texts
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Infographic of division
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in the derived classes, while
    /// their consent ids do, so only the consents are mapped as relationships.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON or the write is rejected
    /// by the database. Null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// ExchangeName through ReplyToQueue are plain nullable columns. Nothing in this type ties them
    /// to a message being sent.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    /// <summary>
    /// Nullable, so a missing priority stays distinct from zero.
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
    /// AccountingKey, the correlation ids and TrackingNumber have no navigation and are stored as
    /// bare values.
    /// </summary>
    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    /// <summary>
    /// ActionId, EventId, ActivityId and ContractId each back a navigation of the same name in the
    /// stored entity.
    /// </summary>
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
    /// Audit is kept only by employee and employer here. Theme components also track the creating
    /// and modifying user.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Stored entity. Unlike the theme component entity, it also declares IMainSubCategoryBaseEntity.
/// Each navigation below is matched to its id by a ForeignKey attribute, so renaming an id property
/// means updating the nameof that refers to it.
/// </summary>
public class PortfolioThemeCommon : PortfolioThemeCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// PortfolioConsent, ProposerConsent, TransactionConsent and ObjectConsent all target IConsent
    /// through separate ids, so each is an independent relationship.
    /// </summary>
    [ForeignKey(nameof(PortfolioConsentId))]
    public IConsent? PortfolioConsent { get; set; }

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is declared in the base entity rather than in this file.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }

    [ForeignKey(nameof(PortfolioLinkingId))]
    public ILinkingKey? PortfolioLinking { get; set; }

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
    /// CreatedBy and ModifiedBy each exist for both employee and employer, and nothing here
    /// requires either one to be set.
    /// </summary>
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
/// Detailed transfer object: all base columns plus short forms of the related rows. Property names
/// match the entity navigations one for one, so a rename must be made in both places.
/// </summary>
public class PortfolioThemeCommonDto : PortfolioThemeCommonBase
{
    /// <summary>
    /// Short transfer objects replace the interface-typed navigations, so the nesting stops at one
    /// level.
    /// </summary>
    public ConsentCommonShortDto? PortfolioConsent { get; set; }

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public MakeCommonShortDto? Make { get; set; }

    public LinkingKeyCommonShortDto? PortfolioLinking { get; set; }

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

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries every column, including the HTML content, but no related
/// objects.
/// </summary>
public class PortfolioThemeCommonShortDto : PortfolioThemeCommonBase { }

/// <summary>
/// Same shape as the short transfer object. The two are kept as separate types.
/// </summary>
public class PortfolioThemeCommonModel : PortfolioThemeCommonBase { }
