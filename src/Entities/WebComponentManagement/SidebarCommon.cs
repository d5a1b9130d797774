/*
 * Defines one persisted sidebar and its read shapes, using the same four-type layout as the
 * section entity. The abstract base holds the scalar columns: width and viewport limits, left and
 * right menu flags, HTML payloads, consent and privacy keys, message-routing fields, correlation
 * and state ids, and approval and audit ids. SidebarCommon binds many of those ids to navigation
 * properties, and SidebarCommonDto replaces each navigation with a nested short DTO of the same
 * name. The short DTO and model add no members. Unlike a section, a sidebar has one linking key,
 * no grouping key and no slide-speed, card or alignment settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebComponentManagement;

/// <summary>
/// Holds scalars only, so every subclass shares one set of column names; a column added here
/// reaches the entity and all three read shapes.
/// </summary>
public abstract class SidebarCommonBase : MainSubCategoryBaseEntity, ISidebar, ITransitRoute, ICorrelation, 
    ITrack, IStateFul, ITransactionStatus, IApprobationBase
{
    /// <inheritdoc/>
    public override int ConsentKey
    {
        // Returns 10204 for every instance, not the section's 10206.
        get => 10204;
        // The empty setter discards any value written to the key.
        set { }
    }
    
    /// <summary>
    /// Nullable keys; in SidebarCommon each one backs a navigation, and a null means no related
    /// row.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    
    /// <summary>
    /// The only linking key; a sidebar has no grouping key to pair with it.
    /// </summary>
    public Guid? SidebarLinkingId { get; set; }
    
    public string? Description { get; set ; }
    public int? DescriptionLingoKey { get; set; }
    
    public bool? IsMain { get; set; }
    
    public int? MinWidthInPercent { get; set; }        // must be percent
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    /// <summary>
    /// Nothing checks that the minimum viewport size stays at or below the maximum; both are stored
    /// as given.
    /// </summary>
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Not database-generated, so EF Core sends the value held by code, starting at zero, when the
    /// row is added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ViewsCount { get; set; }
    /// <summary>
    /// Two independent nullable flags: both can be true, or both null, since nothing here makes
    /// them exclusive.
    /// </summary>
    public bool? IsLeftMenu { get; set; }
    public bool? IsRightMenu { get; set; }
    
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    
    /// <summary>
    /// A non-nullable enum, so an unassigned instance holds its zero member.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// The three consent ids and the privacy policy id have navigations in SidebarCommon;
    /// ProposerId, TransactionId and ObjectId do not.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Mapped to a jsonb column, so the database refuses text that is not valid JSON; null is
    /// accepted.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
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
    /// Non-nullable, so new rows start at state 0 unless code sets another value.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    
    /// <summary>
    /// Identity on add: while it holds the CLR default of 0, EF Core leaves the value to the
    /// database and reads it back after insert; SyncId follows the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable; when unset it holds DateTime.MinValue, not null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Entity type: each ForeignKey attribute names the base Guid that holds the key for the navigation
/// under it.
/// </summary>
public class SidebarCommon : SidebarCommonBase
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }    
    /// <summary>
    /// SubCategoryId comes from MainSubCategoryBaseEntity, because the sidebar base does not
    /// declare it.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }
    
    [ForeignKey(nameof(MakeId))]
    public IMake Make { get; set; }
    
    [ForeignKey(nameof(SidebarLinkingId))]
    public ILinkingKey SidebarLinking { get; set; }
    
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    
    /// <summary>
    /// Three consent navigations, each tied to its own key in the base.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }
    
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }
    
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }
    
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }
    
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }
    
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
/// Read shape: the navigation names match SidebarCommon, so a name-based mapper can fill each short
/// DTO from the related entity.
/// </summary>
public class SidebarCommonDto : SidebarCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    
    public MakeCommonShortDto? Make { get; set; }
    /// <summary>
    /// null! silences the nullable warning only; the reference is null at runtime until a mapper
    /// sets it, and SidebarLinkingId itself may be null.
    /// </summary>
    public LinkingKeyCommonShortDto SidebarLinking { get; set; } = null!;
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    
    /// <summary>
    /// These follow the same rule: both start null despite null!, and their key ids in the base are
    /// nullable.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members; carries only the base columns, with no nested objects.
/// </summary>
public class SidebarCommonShortDto : SidebarCommonBase;

/// <summary>
/// Also has no body; it differs from the short DTO only by its type.
/// </summary>
public class SidebarCommonModel : SidebarCommonBase;
