/*
 * Defines one persisted web page section and the read shapes built from it. The abstract base
 * holds every scalar column: layout and slide-speed settings, HTML payloads, consent and privacy
 * keys, message-routing fields, correlation and state ids, and approval and audit ids. The entity
 * subclass pairs many of those Guid ids with navigation properties through ForeignKey attributes.
 * The DTO subclass replaces each navigation with a nested short DTO of the same name, so a
 * name-based mapper can match them. The short DTO and model subclasses add nothing and carry only
 * the base columns.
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
/// Holds scalars only, so the entity and every read shape inherit identical column names and types;
/// a column added here appears in all four types below.
/// </summary>
public abstract class SectionCommonBase : MainSubCategoryBaseEntity, ISection, ITransitRoute, ICorrelation, 
    ITrack, IStateFul, ITransactionStatus, IApprobationBase
{
    /// <inheritdoc/>
    public override int ConsentKey
    {
        // Returns 10206 for every instance, whatever the stored data holds.
        get => 10206;
        // The setter discards its value, so an assignment from a mapper, deserializer or query
        // result leaves the key at 10206.
        set { }
    }
    
    /// <summary>
    /// These nullable ids become foreign keys in SectionCommon, where a null means no related row.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }
    
    /// <summary>
    /// Two separate keys to the same linking-key kind of record; SectionCommon maps each to its own
    /// navigation, so a section can hold one link and one grouping at once.
    /// </summary>
    public Guid? SectionLinkingId { get; set; }
    public Guid? SectionGroupingId { get; set; }
    
    public string? Description { get; set ; }
    public int? DescriptionLingoKey { get; set; }
    
    public bool? IsMain { get; set; }
    
    /// <summary>
    /// The three speeds are independent values; nothing here keeps the default between the minimum
    /// and maximum, so 5s, 2s and 10s for Min, Max and Default are accepted as given.
    /// </summary>
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public TimeSpan? MinSlideSpeed { get; set; }
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public TimeSpan? MaxSlideSpeed { get; set; }
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public TimeSpan? DefaultSlideSpeed { get; set; }
    public string? SpeedUnit { get; set; }        // the unit by which speed is expressed
    public int? MinWidthInPercent { get; set; }        // must be percent
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }

    /// <summary>
    /// Nothing checks that ViewportMinSize stays at or below ViewportMaxSize; both are stored as
    /// given.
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
    /// Raw text payloads, each nullable and stored as given, with no parsing here.
    /// </summary>
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    
    /// <summary>
    /// These enums are non-nullable, so a new instance that is not assigned one holds the enum's
    /// zero member.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public DataDisplay DataDisplay { get; set; }
    public CardView CardView { get; set; }

    /// <summary>
    /// Separate nullable flags with no exclusivity rule here, so both alignment flags can be true
    /// together.
    /// </summary>
    public bool? IsCentreAlign { get; set; }
    public bool? IsRightAlign { get; set; }
    public bool? IsUserDial { get; set; }
    public DialNumber DialNumber { get; set; }
    
    
    /// <summary>
    /// The consent ids and the privacy policy id pair with navigations in SectionCommon, but
    /// ProposerId, TransactionId and ObjectId have none there and stay plain Guids.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Stored as a jsonb column, so the database rejects text that is not valid JSON; null is
    /// allowed.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Message-routing fields (exchange, routing key, headers, type, priority, reply queue), all
    /// optional and unvalidated here.
    /// </summary>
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
    /// CurrentState is a non-nullable int, so a new row starts at 0 unless it is set, unlike the
    /// optional status ids beside it.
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
    /// Generated on add: left at 0, EF Core leaves the value to the database and reads back what it
    /// produces; SyncId below follows the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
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
/// Entity type: each ForeignKey attribute names the base-class Guid that holds the key for the
/// navigation beneath it.
/// </summary>
public class SectionCommon : SectionCommonBase
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }
    
    /// <summary>
    /// SubCategoryId is not declared in SectionCommonBase, so nameof resolves it from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }
    
    [ForeignKey(nameof(MakeId))]
    public IMake Make { get; set; }
    
    [ForeignKey(nameof(SectionLinkingId))]
    public ILinkingKey SectionLinking { get; set; }
    
    [ForeignKey(nameof(SectionGroupingId))]
    public ILinkingKey SectionGrouping { get; set; }
    
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    
    /// <summary>
    /// Three navigations to the consent type, each bound by its own key, so one consent row may sit
    /// under more than one of them.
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
/// Read shape: each navigation becomes a nested short DTO of the same name, so a name-based mapper
/// can fill it from SectionCommon.
/// </summary>
public class SectionCommonDto : SectionCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    
    public MakeCommonShortDto? Make { get; set; }
    /// <summary>
    /// null! only silences the nullable warning; the reference is still null at runtime until a
    /// mapper assigns it, so callers cannot assume it is set.
    /// </summary>
    public LinkingKeyCommonShortDto SectionLinking { get; set; } = null!;
    public LinkingKeyCommonShortDto SectionGrouping { get; set; } = null!;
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
    /// These also start as null at runtime despite null!, and their key ids in the base are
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
/// Adds nothing; carries only the base columns, with no related objects.
/// </summary>
public class SectionCommonShortDto : SectionCommonBase;

/// <summary>
/// Also has no body, and differs from SectionCommonShortDto only by type name, so code can tell the
/// two apart by type.
/// </summary>
public class SectionCommonModel : SectionCommonBase;
