/*
 * Defines the data shape of an article in four variants that share one abstract base.
 * ArticleCommonBase holds every stored value and every related-record id. ArticleCommon adds
 * navigation properties, each tied by a ForeignKey attribute to one of those ids, for Entity
 * Framework mapping. ArticleCommonDto carries the same links as compact short DTOs, while
 * ArticleCommonShortDto and ArticleCommonModel add nothing beyond the base. Apart from the fixed
 * ConsentKey there is no logic, so the variants stay in step only while new fields go into the
 * base.
 */
namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Zennovik.Core.Domain.Contracts;
    using Zennovik.Core.Domain.Enums;
    using Zennovik.Core.Domain.Entities;
    using Zennovik.Core.Domain.Entities.UserManagement;
    using Zennovik.Core.Domain.Entities.CategoryManagement;
    using Zennovik.Core.Domain.Entities.CatalogueManagement;
    using Zennovik.Core.Domain.Entities.EmployeeManagement;
    using Zennovik.Core.Domain.Entities.StateManagement;
    using Zennovik.Core.Domain.Entities.WebThemeManagement;
    using Zennovik.Core.Domain.Entities.BucketManager;
    using Zennovik.Core.Domain.Entities.BucketManager.Interface;

    /// <summary>
    /// Abstract, so it is never created directly; a column or id added here reaches all four
    /// classes below at once.
    /// </summary>
    public abstract class ArticleCommonBase : MainSubCategoryBaseEntity, IArticle
    {
        /// <summary>
        /// The getter always returns 10402 and the setter discards whatever it is given. Assigning
        /// ConsentKey on any of these types, for example while copying from another object,
        /// therefore leaves it at 10402.
        /// </summary>
        public override int ConsentKey { get { return 10402; } set { } }
        /// <summary>
        /// Nullable ids in this class make each link optional: null leaves the matching navigation
        /// in ArticleCommon empty. SubcategoryTypeId and the inherited SubCategoryId both point at
        /// ISubCategory records.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public string URLSlug { get; set; }
        public Guid? MakeId { get; set; }
        public Guid? ArticleThemeId { get; set; }
        /// <summary>
        /// In ArticleCommon and ArticleCommonDto the navigation for this id is named
        /// ArticleThemeLinking and typed as a linking key, not as an article theme.
        /// </summary>
        public Guid? ArticleLinkingId { get; set; }

        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        /// <summary>
        /// Viewport Size is formatted as Ascensing Minimum Viewport Size (minWidth) to Viewport Size (windowHeight)
        /// e.g. 100,920,1024;50,1280,800;...
        /// </summary>
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }


        /// <summary>
        /// Monotonically increasing counter of the number of times the current page
        /// has been dispatched for view by a customer on the Zennovik application.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        /// <summary>
        /// Contents and ContentsLingoKey exist only on articles; BlogCommonBase has no counterpart.
        /// </summary>
        public string Contents { get; set; }
        public int? ContentsLingoKey { get; set; }
        /// <summary>
        /// Report backend for HTML page to be used in drafting an article.
        /// </summary>
        public string HtmlCSS { get; set; }
        /// <summary>
        /// Report backend for HTML page to be used in Zennovik frontend (using VueJs).
        /// </summary>
        public string HtmlJson { get; set; }
        public string HtmlData { get; set; }
        public string HtmlCode { get; set; }
        /// <summary>
        /// URI of image Avatar
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// Short display text "logogram"
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// Infographics
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Of the party ids below, only the three consent ids are bound to navigations in
        /// ArticleCommon; ProposerId, TransactionId and ObjectId stay plain values with no related
        /// object.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        #region IFlexDataRoute Implementation

        /// <summary>
        /// The jsonb column type maps ExtendedData to a PostgreSQL jsonb column, so a non-null
        /// value has to be valid JSON or the database rejects the write; null stores no data.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region ITransitRoute Implementation

        public string? ExchangeName { get; set; }          // Transient
        public string? RoutingKey { get; set; }            // Transient
        public string? Headers { get; set; }               // Transient
        public string? MessageType { get; set; }           // Transient
        public int? Priority { get; set; }                 // Transient
        public string? ReplyToQueue { get; set; }          // Transient
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// DataType tags ExpirationTime with the custom name timestamptz, the PostgreSQL
        /// timestamp-with-time-zone type; ApprovedOn carries the same tag.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }      // TimeStampTZ

        public int? AccountingKey { get; set; }

        #endregion

        #region ICorrelation Implementation

        /// <summary>
        /// Neither correlation id has a navigation property; both are stored as plain values only.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion

        #region ITrack (IMassTransitRoute, ITransactionStatus, IStateFul) Implementation

        /// <summary>
        /// TrackingNumber has no navigation, while ActionId, EventId, ActivityId and ContractId
        /// each bind to one in ArticleCommon.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so an article that never had it set holds 0; the two
        /// status ids below are separate optional links.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region IApprobationBase Implementation

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are independent nullable values that
        /// nothing here keeps consistent, so code approving an article has to set them together.
        /// </summary>
        public bool? IsApproved { get; set; }


        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization Implementation

        /// <summary>
        /// Monotonically increasing counter of the number of times the record is modified
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        /// <summary>
        /// Monotonically increasing counter the number of times data is replicated
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Version and SyncId above are marked Identity, so the database assigns them on insert,
        /// whereas ViewsCount uses None and takes whatever value the application sets. The three
        /// flags start as false on every new instance.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; } // TimeStamp = DateTime

        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        #endregion

        #region IEmployeeBase Implementation

        /// <summary>
        /// Creator and modifier are each recorded as an employee id and an employer id, and each id
        /// binds to its own navigation in ArticleCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

        /// <summary>
        /// Protected, so only derived classes call it; it adds nothing to the base constructor.
        /// </summary>
        protected ArticleCommonBase() : base() { }
    }

    /// <summary>
    /// The mapped entity. Each navigation below is typed as an interface and tied by ForeignKey to
    /// an id from the base, so the related object is reached through that id.
    /// </summary>
    public class ArticleCommon : ArticleCommonBase
    {
        #region IArticle Navigation properties (Relationship)

        /// <summary>
        /// default! only silences nullable warnings; every navigation still starts as null until it
        /// is assigned or loaded.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory SubcategoryType { get; set; } = default!;
        /// <summary>
        /// SubCategoryId is not declared in ArticleCommonBase, so this binds to the id inherited
        /// from MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory SubCategory { get; set; } = default!;
        [ForeignKey(nameof(MakeId))]
        public IMake Make { get; set; } = default!;
        /// <summary>
        /// ArticleTheme is typed IArticleTheme, while the linking navigation below it is typed
        /// ILinkingKey.
        /// </summary>
        [ForeignKey(nameof(ArticleThemeId))]
        public IArticleTheme ArticleTheme { get; set; } = default!;
        [ForeignKey(nameof(ArticleLinkingId))]
        public ILinkingKey ArticleThemeLinking { get; set; } = default!;
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; } = default!;
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; } = default!;
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; } = default!;
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; } = default!;
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; } = default!;
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; } = default!;
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; } = default!;
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; } = default!;
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; } = default!;
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; } = default!;
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; } = default!;
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; } = default!;
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; } = default!;
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; } = default!;
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; } = default!;

        #endregion

        public ArticleCommon() : base() { }
    }


    /// <summary>
    /// Transfer shape with the same base values. Each navigation is a concrete short DTO with no
    /// ForeignKey attribute, and its name matches one of the 21 navigations in ArticleCommon one
    /// for one.
    /// </summary>
    public class ArticleCommonDto : ArticleCommonBase
    {
        #region IArticle Navigation properties (Relationship)

        public SubCategoryCommonShortDto SubcategoryType { get; set; } = default!;
        public SubCategoryCommonShortDto SubCategory { get; set; } = default!;
        public MakeCommonShortDto Make { get; set; } = default!;
        public ArticleThemeCommonShortDto ArticleTheme { get; set; } = default!;
        public LinkingKeyCommonShortDto ArticleThemeLinking { get; set; } = default!;
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;
        public ConsentCommonShortDto ProposerConsent { get; set; } = default!;
        public ConsentCommonShortDto TransactionConsent { get; set; } = default!;
        public ConsentCommonShortDto ObjectConsent { get; set; } = default!;
        public ActionCommonShortDto Action { get; set; } = default!;
        public EventCommonShortDto Event { get; set; } = default!;
        public ActivityCommonShortDto Activity { get; set; } = default!;
        public ContractCommonShortDto Contract { get; set; } = default!;
        public StatusCommonShortDto CurrentStatus { get; set; } = default!;
        public CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;
        public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;
        public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;
        public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;

        #endregion

        public ArticleCommonDto() : base() { }
    }


    /// <summary>
    /// Adds no members: it exposes only the base values and ids, with no related objects.
    /// </summary>
    public class ArticleCommonShortDto : ArticleCommonBase
    {
        public ArticleCommonShortDto() : base() { }
    }


    /// <summary>
    /// Also adds nothing to the base; it differs from ArticleCommonShortDto only by its type name.
    /// </summary>
    public class ArticleCommonModel : ArticleCommonBase
    {
        public ArticleCommonModel() : base() { }
    }
}
