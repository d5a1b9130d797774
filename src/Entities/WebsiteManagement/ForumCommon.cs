/*
 * Describes one forum record through four classes built on a shared abstract base. The base holds
 * every scalar column and foreign-key id. The entity class adds navigation properties tied to
 * those ids by ForeignKey attributes. The DTO swaps each navigation for a short DTO under the same
 * name, while the short DTO and model add nothing to the base. Because all columns sit in the
 * base, a field added there reaches every derived shape at once.
 */
using System;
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
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Being abstract, it is never mapped or built by itself; only the four subclasses below can be
    /// instantiated, and each inherits the same column set.
    /// </summary>
    public abstract class ForumCommonBase : MainSubCategoryBaseEntity, IForum
    {
        public Guid? ForumConsentId { get; set; }
        /// <summary>
        /// Reads always return 10404, and the empty setter throws away any assigned value. Every
        /// forum row therefore reports the same key, whatever a mapper or deserializer writes into
        /// it.
        /// </summary>
        public override int ConsentKey { get => 10404; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        public Guid? MakeId { get; set; }
        public Guid? ForumThemeId { get; set; }
        public Guid? ForumLinkingId { get; set; }
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string? ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Not store-generated, so EF Core writes the value set in code on insert; a new row
        /// starts at zero.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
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
        /// <summary>
        /// The column type is PostgreSQL jsonb, so the string must hold valid JSON when saved or
        /// the database rejects the write; null is stored as SQL NULL.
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
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Not nullable, so a row whose state is never assigned is saved with zero.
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
        /// Store-generated, so the database and not the caller decides the version
        /// number.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is filled by the database on insert, and any value set in code
        /// before saving is not written.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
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
    /// Navigations are typed as interfaces, and each ForeignKey attribute names the base-class id
    /// property that holds its key. Renaming an id in the base without updating the matching string
    /// breaks that link.
    /// </summary>
    public class ForumCommon : ForumCommonBase
    {
        [ForeignKey("ForumConsentId")]
        public IConsent? ForumConsent { get; set; }
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in ForumCommonBase, so this key resolves against a member
        /// inherited from MainSubCategoryBaseEntity. SubcategoryType above points at the same
        /// interface type through its own separate id.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }
        /// <summary>
        /// ForumTheme and ForumLinking both target ILinkingKey but use different ids. A row can
        /// therefore point at two different linking keys, or at the same one twice.
        /// </summary>
        [ForeignKey("ForumThemeId")]
        public ILinkingKey? ForumTheme { get; set; }
        [ForeignKey("ForumLinkingId")]
        public ILinkingKey? ForumLinking { get; set; }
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
        /// Approval, creation and modification each come as an employee and employer pair with
        /// independent nullable ids. One side, both sides or neither may be set.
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
    /// Each navigation from ForumCommon reappears here under the same name, typed as the matching
    /// short DTO. The two classes therefore line up property by property, with scalar fields
    /// inherited unchanged.
    /// </summary>
    public class ForumCommonDto : ForumCommonBase
    {
        public ConsentCommonShortDto? ForumConsent { get; set; }
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public MakeCommonShortDto? Make { get; set; }
        public LinkingKeyCommonShortDto? ForumTheme { get; set; }
        public LinkingKeyCommonShortDto? ForumLinking { get; set; }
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
    /// Adds no members, so it carries only the base-class columns and ids, with no related objects.
    /// </summary>
    public class ForumCommonShortDto : ForumCommonBase
    {
    }
    /// <summary>
    /// Like the short DTO, it exposes just the inherited base fields, with no navigations.
    /// </summary>
    public class ForumCommonModel : ForumCommonBase
    {
    }
}
