using NetTopologySuite.Geometries;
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
    /// Represents a WEBSITE COMPONENT entity in the Zennovik database.
    /// This class has a one-to-one mapping with the WEBSITE COMPONENT table.
    /// It inherits all common lookup fields from <see cref="MainSubCategoryBaseEntity"/>.
    /// </summary>
    /// <remarks>
    /// Use this entity to model website component records including their
    /// object data, type, size limits, HTML content, and metadata.
    /// </remarks>
    public abstract class WebsiteComponentCommonBase : MainSubCategoryBaseEntity, IWebsiteComponent
    {
        /// <summary>
        /// Gets or sets the network key used for table naming (DatabaseName_ConsentKey_Entity).
        /// </summary>
        public override int ConsentKey { get => 10413; set { /* Constant */ } }

        /// <summary>
        /// Gets or sets the unique identifier for the subcategory type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the make identifier associated with the website component.
        /// </summary>
        public Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets the Theme Component identifier for the component styling and theming.
        /// </summary>
        public Guid? ThemeComponentId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the website component linking.
        /// </summary>
        public Guid? WebsiteComponentLinkingId { get; set; }

        /// <summary>
        /// Gets or sets the description or content of the website component (e.g., hero banner, latest news).
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Gets or sets the language specific key used for screen-reader and i18n support.
        /// </summary>
        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Gets or sets the is main indicating whether this website component is the primary/default component.
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Gets or sets the minimum width of the website component in percent for responsive sizing.
        /// </summary>
        public int? MinWidthInPercent { get; set; }

        /// <summary>
        /// Gets or sets the maximum height of the website component in pixels.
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
        /// Gets or sets the unique number of views for the website component.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Gets or sets the binary data of the website's visual component.
        /// </summary>
        public byte[] ObjectData { get; set; }

        /// <summary>
        /// Gets or sets the maximum allowed size of the object in megabytes.
        /// </summary>
        public decimal? SizeLimit { get; set; } // in Mb

        /// <summary>
        /// Gets or sets the Meta Data information regarding header component/meta HTML/JSON blob.
        /// </summary>
        public string? Meta { get; set; }

        /// <summary>
        /// Gets or sets the Tag Data information regarding header component/tag HTML/JSON blob.
        /// </summary>
        public string? Tag { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website component HTML CSS.
        /// </summary>
        public string? HtmlCSS { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website component HTML JSON.
        /// </summary>
        public string? HtmlJson { get; set; }

        /// <summary>
        /// Gets or sets the Html Data information regarding header component/Javascript (i.e. tracking code) HTML/JSON blob.
        /// </summary>
        public string? HtmlData { get; set; }

        /// <summary>
        /// Gets or sets the base64 encoded website component HTML code.
        /// </summary>
        public string? HtmlCode { get; set; }

        /// <summary>
        /// Gets or sets the object file path where the binary data is stored (FileSystem).
        /// </summary>
        public string? ObjectPath { get; set; }

        /// <summary>
        /// Gets or sets the small graphic representation (icon) associated with the website component for UI display.
        /// </summary>
        public string? Icon { get; set; }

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
        /// Gets or sets the certification level indicating the verification status of this website component.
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
        /// Gets or sets the date and time when the website component was approved.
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
        /// Gets or sets the unique identifier of the user who created this record.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the user who modified this record.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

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

    public class WebsiteComponentCommon : WebsiteComponentCommonBase
    {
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
        /// Gets or sets the ForeignKey to WebThemeComponent.
        /// </summary>
        [ForeignKey("ThemeComponentId")]
        public ILinkingKey? WebComponent { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to WebsiteComponentLinking.
        /// </summary>
        [ForeignKey("WebsiteComponentLinkingId")]
        public ILinkingKey? WebComponentLinking { get; set; }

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
        /// Gets or sets the ForeignKey to CreatedByUser.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the ForeignKey to ModifiedByUser.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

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
    /// Full transfer form of a website component. It carries every column of
    /// WebsiteComponentCommonBase plus a short form for each navigation on WebsiteComponentCommon,
    /// under the same property names. It includes ObjectData, which is a non-nullable byte array in
    /// the base and is sent whole. It also includes ObjectPath, SizeLimit in megabytes, Meta, Tag
    /// and the page-code fields. A ConsentKey supplied here is ignored, and the getter always
    /// returns 10413.
    /// </summary>
    public class WebsiteComponentCommonDto : WebsiteComponentCommonBase
    {
        /// <summary>
        /// Both subcategory relations share one short form type. The property name is the only
        /// thing linking each one to SubcategoryTypeId or SubCategoryId.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public MakeCommonShortDto? Make { get; set; }
        /// <summary>
        /// WebComponent uses the linking-key short form because the entity types it as ILinkingKey,
        /// even though its key column is ThemeComponentId.
        /// </summary>
        public LinkingKeyCommonShortDto? WebComponent { get; set; }
        /// <summary>
        /// WebComponentLinking reflects WebsiteComponentLinkingId. It has the same short form type
        /// as WebComponent, so swapping the two names would go unnoticed by the compiler.
        /// </summary>
        public LinkingKeyCommonShortDto? WebComponentLinking { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent short forms share one type and differ only by name, each standing for
        /// its own consent key column in the base.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// The status and communication status short forms differ in type, as IStatus and
        /// ICommStatus do on the entity.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// The approver pair here has the same meaning as on the entity. IsApproved and ApprovedOn
        /// stay plain base columns.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// This form has a user audit pair that the website transfer form lacks, because only
        /// WebsiteComponentCommonBase declares CreatedByUserId and ModifiedByUserId.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        /// <summary>
        /// Employee and employer audit pairs follow the user pair. All six audit keys are nullable,
        /// so any combination of them may be present.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Short transfer form of a website component. It adds nothing to WebsiteComponentCommonBase,
    /// so it still carries the whole ObjectData array and every page-code field but no related
    /// records. ConsentKey reads 10413 whatever is assigned.
    /// </summary>
    public class WebsiteComponentCommonShortDto : WebsiteComponentCommonBase
    { }
    /// <summary>
    /// Model form of a website component. It has no members beyond WebsiteComponentCommonBase, so
    /// any column added to or removed from the base changes this model together with the entity and
    /// both transfer forms.
    /// </summary>
    public class WebsiteComponentCommonModel : WebsiteComponentCommonBase
    { }
}
