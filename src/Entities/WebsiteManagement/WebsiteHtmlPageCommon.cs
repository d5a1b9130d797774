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

namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    /* -------------------------------------------------------------------------------
     *
     *    WebsiteHtmlPageCommonBase
     *    - General child class 'WebsiteHtmlPage'.
     *    -------------------------------------------------------------------------------
     */
    public abstract class WebsiteHtmlPageCommonBase : MainSubCategoryBaseEntity, IWebsiteHtmlPage
    {
        /// <summary>
        /// Protected constructor: only the entity, DTO, short DTO and model variants below can be
        /// created, and all of them share this one set of columns.
        /// </summary>
        protected WebsiteHtmlPageCommonBase() : base() { }

        /// <summary>
        /// ConsentKey is fixed at 10415 for every HtmlPage variant; the setter discards any value
        /// so materializers, mappers or deserializers that assign it cannot change the key.
        /// </summary>
        public override int ConsentKey
        {
            get { return 10415; }
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? MakeId { get; set; }

        public Guid? ThemeHtmlPageId { get; set; }

        public Guid? HtmlPageLinkingId { get; set; }

        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Npgsql maps NpgsqlTsVector to a PostgreSQL tsvector column; being a struct, it holds a
        /// default value rather than null when unset.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }

        public bool? IsMain { get; set; }

        public int? MinWidthInPercent { get; set; }

        public int? MaxHightInPixel { get; set; }

        public string? ViewportSize { get; set; }

        public int? ViewportMinSize { get; set; }

        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// With DatabaseGenerated None, EF Core sends the ViewsCount set in code on insert, so a
        /// new row starts at zero.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        public string? Model { get; set; }

        public string? HtmlCSS { get; set; }

        public string? HtmlJson { get; set; }

        public string? HtmlData { get; set; }

        public string? HtmlCode { get; set; }

        public string? Bindings { get; set; }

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

        /* -----------------------------------------------------------------
         *
         * ISubProcessManager : IProcessManager
         *                  > : ITransitRoute
         *                  > : IFlexDataRoute
         *
         * -----------------------------------------------------------------
         * Inherited members - ITransitRoute
         */

        /* Json representation of data if more extended attributes are needed
         *  (than db colums available) for a specific transit realisation.
         */
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /* Name of the exchange the message was originally published to (persisted for informational and diagnostic purposes).
         */
        public string? ExchangeName { get; set; }

        /* The RoutingKey the message was originally published with (persisted for informational and diagnostic purposes).
         */
        public string? RoutingKey { get; set; }

        /* The headers of the message (persisted for informational and diagnostic purposes).
         */
        public string? Headers { get; set; }

        /* The MIME type of the serialized message content, also used to select the deserializer.
         */
        public string? MessageType { get; set; }

        /* Indicates the priority within a specific context (e.g. expense, task...)
         */
        public int? Priority { get; set; }

        /* An identifier that can be used by the consumer when responding to the inbound message.
         *  - (Only used when the message is consumed by an endpoint using the Request<TRequest> request client.)
         */
        public string? ReplyToQueue { get; set; }

        /* Indicates the message has been sent and is waiting for acknowledgement (status might be paused)?.
         */
        public bool? IsPersisted { get; set; }

        /* Indicates the point in time the message expires and is no longer considered valid processing ticket.
         */
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /* Operational reference of the transit process in accounting terms of a smaller (part)process.
         */
        public int? AccountingKey { get; set; }

        /* Operational reference of the (calling) parent workprocess in terms of a larger (Parent)processes.
         */
        public Guid? ParentCorrelationId { get; set; }

        /* Operational reference of the transit process in terms of its smaller (child)processes.
         */
        public Guid? CorrelationId { get; set; }

        /* Identification reference of active transit transaction. (< TrackingNumber is logical > CorrelationId is physical record)
         */
        public Guid? TrackingNumber { get; set; }

        /* State database entity alignment - entities within the state space are often referred to with a description that aligns to there specific aspect or function.
         */

        /* Some aspects or functions in the database are inextricably linked with the original state entities, from which they derive their name or theme.
         */
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }
        //------------------------------------


        public int CurrentState { get; set; } = 0;      // IWorkflowJobStatus

        public Guid? CurrentStatusId { get; set; }      // ITransitStatus

        public Guid? CurrentCommStatusId { get; set; }  // ITransactionStatus

        /// <summary>
        /// Certification is a non-nullable value type, so an unset record carries its default
        /// member rather than null.
        /// </summary>
        public Certification Certification { get; set; }
        //------------------------------------

        /* -----------------------------------------------------------------
         *
         * IApprobationBase : IVersion
         *                  > : IUserAuthored
         *
         */
        /* Members - IApprobationBase
         */
        public bool? IsRequisite { get; set; }    // = false ; Required for operational opening?

        /// <summary>
        /// Being bool?, IsApproved has three states: null is distinct from false, and ApprovedOn is
        /// not tied to it by anything in this class.
        /// </summary>
        public bool? IsApproved { get; set; }     // = false; Indicate complete - data approvals [Data Release Status].         
        /// <summary>
        /// Stored as timestamptz; Npgsql expects a DateTime with Kind Utc for this column type, so
        /// a Local or Unspecified value may be rejected on save.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /* -----------------------------------------------------------------
         *
         * IVersion : IDataSynchronization
         *          > : IDBaseEntity
         *          > : IBaseEntity
         *
         */
        /* Members - IVersion
         */
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /* -----------------------------------------------------------------
         *
         * IDataSynchronization : IRequestEnvelop
         *                      > : IDBaseEntity
         *                      > : IBaseEntity
         *
         */
        /* Members - IDataSynchronization
         */
        /*
         * -----------------------------------------------------------------
         * Inherited members - IRequestEnvelop
         */
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe all start false, so a new record takes part in
        /// none of these sync modes until it is set explicitly.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Timestamp is not nullable and has no initializer, so it holds DateTime.MinValue unless
        /// the caller assigns a time.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;

        /* -----------------------------------------------------------------
         *
         * IBaseEntityDatabaseAudit : IBaseEntityDatabaseAuditBase
         *                          > : IDBaseEntity
         *                          > : IBaseEntity
         *
         */
        /* Members - IBaseEntityDatabaseAudit
         */
        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /*
         * -----------------------------------------------------------------
         * Inherited members - IBaseEntityDatabaseAuditBase
         */
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }


    /* -------------------------------------------------------------------------------
     *
     *    WebsiteHtmlPageCommon
     *    - Non-breaking database entity class 'WebsiteHtmlPage'.
     *    -------------------------------------------------------------------------------
     */
    public class WebsiteHtmlPageCommon : WebsiteHtmlPageCommonBase
    {
        /// <summary>
        /// Database entity variant: adds the interface-typed navigations, while the Guid keys they
        /// resolve live in the base class.
        /// </summary>
        public WebsiteHtmlPageCommon() : base() { }

        /// <summary>
        /// The attribute names the key property that holds the Guid for this navigation; renaming
        /// SubcategoryTypeId without updating the string breaks the mapping.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is inherited from MainSubCategoryBaseEntity, so this name has to stay in
        /// line with the base class.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }

        /// <summary>
        /// The navigation is called HtmlPageTheme while its key is ThemeHtmlPageId; the ForeignKey
        /// string is the only link between them.
        /// </summary>
        [ForeignKey("ThemeHtmlPageId")]
        public ILinkingKey? HtmlPageTheme { get; set; }

        [ForeignKey("HtmlPageLinkingId")]
        public ILinkingKey? HtmlPageLinking { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        //---------------------------------------------
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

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


    /* -------------------------------------------------------------------------------
     *
     *    WebsiteHtmlPageCommonDto
     *    - Transfering database info as child class 'WebsiteHtmlPage'.
     *    -------------------------------------------------------------------------------
     */
    public class WebsiteHtmlPageCommonDto : WebsiteHtmlPageCommonBase
    {
        /// <summary>
        /// The transfer variant swaps each navigation for its short DTO under the same name, so
        /// name-based mapping pairs them without extra configuration.
        /// </summary>
        public WebsiteHtmlPageCommonDto() : base() { }
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }

        public MakeCommonShortDto Make { get; set; }

        public LinkingKeyCommonShortDto HtmlPageTheme { get; set; }

        public LinkingKeyCommonShortDto HtmlPageLinking { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        //-----------------------------------------------------------------
        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        //-----------------------------------------------------------------
    }


    /* -------------------------------------------------------------------------------
     *
     *    WebsiteHtmlPageCommonShortDto
     *    - Transfering shortend database info as child class 'WebsiteHtmlPage'.
     *    -------------------------------------------------------------------------------
     */
    public class WebsiteHtmlPageCommonShortDto : WebsiteHtmlPageCommonBase
    {
        /// <summary>
        /// Carries only the base scalar and key columns and leaves out the nested navigations.
        /// </summary>
        public WebsiteHtmlPageCommonShortDto() : base() { }
    }


    /* -------------------------------------------------------------------------------
     *
     *    WebsiteHtmlPageCommonModel
     *    - Extending database class 'WebsiteHtmlPage'.
     *    -------------------------------------------------------------------------------
     */
    public class WebsiteHtmlPageCommonModel : WebsiteHtmlPageCommonBase
    {
        /// <summary>
        /// Has no members beyond the base class, so it adds nothing to it.
        /// </summary>
        public WebsiteHtmlPageCommonModel() : base() { }
    }
}
