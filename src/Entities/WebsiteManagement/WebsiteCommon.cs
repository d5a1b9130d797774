using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.WebThemeManagement;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Represents a WEBSITE entity in the Zennovik database.
    /// This class has a one-to-one mapping with the WEBSITE table.
    /// It inherits all common lookup fields from <see cref="MainSubCategoryBaseEntity"/>.
    /// </summary>
    /// <remarks>
    /// Use this entity to model website records including their domain information,
    /// operational configurations, SEO metadata, and access control settings.
    /// </remarks>
    public abstract class WebsiteCommonBase : MainSubCategoryBaseEntity, IWebsite
    {
        /// <summary>
        /// Gets or sets the unique identifier for the website consent.
        /// </summary>
        public Guid? WebsiteConsentId { get; set; }

        /// <summary>
        /// Gets or sets the network key used for table naming (DatabaseName_ConsentKey_Entity).
        /// </summary>
        public override int ConsentKey { get => 10400; set { /* Constant */ } }

        /// <summary>
        /// Gets or sets the unique identifier for the subcategory type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the URL slug used for SEO-friendly URLs (e.g., "zennovik-india").
        /// </summary>
        public string? URLSlug { get; set; }

        /// <summary>
        /// Gets or sets the make identifier associated with the website.
        /// </summary>
        public Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets the web theme identifier associated with the website.
        /// </summary>
        public Guid? WebThemeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the website linking.
        /// </summary>
        public Guid? WebsiteLinkingId { get; set; }

        /// <summary>
        /// Gets or sets the description or summary of the website (e.g., corporate profile, business overview).
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Gets or sets the language specific key used for screen-reader and i18n support.
        /// </summary>
        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Gets or sets the SEO keywords (as a text search vector) for website search engine optimization.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }

        /// <summary>
        /// Gets or sets the normalized NpgsqlTsVector representation of meta keywords for indexing.
        /// </summary>
        public NpgsqlTsVector? NormalizedKeywords { get; set; }

        /// <summary>
        /// Gets or sets the language specific key used for screen-reader and i18n support.
        /// </summary>
        public int? MetaKeywordsLingoKey { get; set; }

        /// <summary>
        /// Gets or sets the JSON-serialized Base Theme configuration defining colors, typography, spacing.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? BaseTheme { get; set; }

        /// <summary>
        /// Gets or sets the is main indicating whether this website is the primary/default website.
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Gets or sets the minimum width of the website in percent for responsive sizing.
        /// </summary>
        public int? MinWidthInPercent { get; set; }

        /// <summary>
        /// Gets or sets the maximum height of the website in pixels.
        /// </summary>
        public int? MaxHightInPixel { get; set; }

        /// <summary>
        /// Gets or sets the viewport size metadata for responsive design (e.g., "width=device-width, initial-scale=1.0").
        /// </summary>
        public string? ViewportSize { get; set; }

        /// <summary>
        /// Gets or sets the minimum viewport width in pixels.
        /// </summary>
        public int? ViewportMinSize { get; set; }

        /// <summary>
        /// Gets or sets the maximum viewport width in pixels.
        /// </summary>
        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Gets or sets the unique number of views for the website.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website HTML CSS.
        /// </summary>
        public string? HtmlCSS { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website HTML JSON.
        /// </summary>
        public string? HtmlJson { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website HTML code.
        /// </summary>
        public string? HtmlCode { get; set; }

        /// <summary>
        /// Gets or sets the JSON-serialized CICD pipeline configuration in GitLab YAML format for deployment orchestration.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? CICDYAML { get; set; }

        /// <summary>
        /// Gets or sets the Binary Data information.
        /// </summary>
        public string? HtmlData { get; set; }

        /// <summary>
        /// Gets or sets the tracking code placed in the page header.
        /// </summary>
        public string? HeaderTrackingCode { get; set; }

        /// <summary>
        /// Gets or sets the tracking code placed in the page body.
        /// </summary>
        public string? BodyTrackingCode { get; set; }

        /// <summary>
        /// Gets or sets the tracking code placed in the page footer.
        /// </summary>
        public string? FooterTrackingCode { get; set; }

        /// <summary>
        /// Gets or sets the IsPublish indicating whether the website is publicly published and accessible.
        /// </summary>
        public bool? IsPublish { get; set; }

        /// <summary>
        /// Gets or sets the path to the website's visual image used for preview or branding.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the small graphic representation (icon) associated with the website for UI display.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the enum representing the website's infographic and look.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the privacy policy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the proposer consent.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the proposer license.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the transaction consent.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the Unique identifier for the transaction.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the object consent.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the object.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the Extended Data details for log records, testimonials, or verified credentials.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the Exchange name.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the Routing key information.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the headers for additional metadata or routing information.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Gets or sets the message type.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the reply to queue.
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets the Is persisted indicating whether messages are persisted to disk.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } // in case of UTC

        /// <summary>
        /// Gets or sets the accounting key who is responsible to support this transaction.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for a parent correlation.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation unique identifier.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the tracking.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets the object action identifier.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the object event identifier.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the object activity identifier.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the object contract identifier.
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the object status identifier.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the object SMS status identifier.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the certification level indicating the verification status of this website.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the is requisite indicating whether this record is required (mandatory).
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets  the is approved indicating the given user has approved the output (Share) object.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the website was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the employee who has approved the acquisition of this transition.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the Company (Employer) who has approved the acquisition of this transition.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets an incremental column to define the concurrency check to avoid lost updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets an incremental column to define the replication for offline capability.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the record is broadcast within the Library (Industry).
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the record was last modified.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the is download indicating whether the record is downloaded into another system offline via sync service.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets the is delta serveindicating whether the record is delta data regarding the version.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employee who created this record.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employer who created this record.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employee who modified this record.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employer who modified this record.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
    }

    public class WebsiteCommon : WebsiteCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Gets or sets the ForeignKey to Consent (it is used when the website is not a part of/child of another website).
        /// </summary>
        [ForeignKey("WebsiteConsentId")]
        public IConsent? WebsiteConsent { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to SubCategory (Subcategory Type: e.g., Index, Biography).
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to SubCategory (industry category for listing).
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Make.
        /// </summary>
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to WebTheme.
        /// </summary>
        [ForeignKey("WebThemeId")]
        public IWebTheme? WebTheme { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to WebsiteLinking.
        /// </summary>
        [ForeignKey("WebsiteLinkingId")]
        public ILinkingKey? WebsiteLinking { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to PrivacyPolice.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to ProposerConsent.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to TransactionConsent.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to ObjectConsent.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Action.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Event.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Activity.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Contract.
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Status.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Status.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Employee.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to Employer.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to CreatedByEmployee.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to CreatedByEmployer.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to ModifiedByEmployee.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to ModifiedByEmployer.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Full transfer form of a website. It inherits every column of WebsiteCommonBase and replaces
    /// each interface navigation of WebsiteCommon with a short transfer form. Every related record
    /// can therefore be sent inline without pulling in that record's own relations. Each property
    /// keeps the exact name of the matching navigation on WebsiteCommon. If a name changes on one
    /// side but not the other, nothing pairs them by name any more. Because the base is shared, the
    /// DTO also carries HtmlCode, HtmlCSS, HtmlJson, HtmlData, the three tracking-code fields, the
    /// messaging route and the sync columns. Any value placed in ConsentKey is dropped, since its
    /// setter ignores assignments and the getter always returns 10400.
    /// </summary>
    public class WebsiteCommonDto : WebsiteCommonBase
    {
        /// <summary>
        /// Short form of the consent keyed by WebsiteConsentId. Of the two transfer forms in these
        /// files, only the website one has this member, because only WebsiteCommonBase declares
        /// that key.
        /// </summary>
        public ConsentCommonShortDto? WebsiteConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both use the subcategory short form. They are told apart
        /// only by name, mirroring the two ForeignKey columns on the entity.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public MakeCommonShortDto? Make { get; set; }
        /// <summary>
        /// The web theme short form stands in for the IWebTheme navigation keyed by WebThemeId.
        /// </summary>
        public WebThemeCommonShortDto? WebTheme { get; set; }
        /// <summary>
        /// This uses the linking-key short form, the same type the entity gives WebsiteLinking
        /// through ILinkingKey.
        /// </summary>
        public LinkingKeyCommonShortDto? WebsiteLinking { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent share one short form type with
        /// WebsiteConsent. Only the property name says which consent key each one reflects.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// CurrentStatus and CurrentCommStatus use different short forms, matching IStatus and
        /// ICommStatus on the entity. CurrentState, an int, is a plain column with no related
        /// record.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// The approval pair sits beside IsApproved and ApprovedOn in the base. Nothing in these
        /// types keeps the flag, the date and these two records consistent with each other.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each recorded twice, once as an employee and once as an
        /// employer. Either, both or neither may be set, since all four keys are nullable.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Short transfer form of a website. It declares nothing of its own, so it has exactly the
    /// columns of WebsiteCommonBase and no related records. That includes the large page-code
    /// fields and tracking snippets, which this type does not trim. ConsentKey still reads 10400
    /// whatever is assigned.
    /// </summary>
    public class WebsiteCommonShortDto : WebsiteCommonBase
    { }
    /// <summary>
    /// Model form of a website. Like the short form, it adds no members to WebsiteCommonBase. Its
    /// shape changes only when the base changes, and the base change then reaches the entity, both
    /// transfer forms and this model together.
    /// </summary>
    public class WebsiteCommonModel : WebsiteCommonBase
    { }
}
