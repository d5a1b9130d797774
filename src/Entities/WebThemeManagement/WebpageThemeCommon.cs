/*
 * Defines the webpage theme record in the same four shapes as the web theme. These are an abstract
 * base of scalar columns, an entity adding ForeignKey navigations, a DTO with those navigations
 * typed as short DTOs, and two empty types carrying only the base columns. Compared with
 * WebThemeCommonBase, this base returns ConsentKey 10301 and adds page flags, PageRank and four
 * display enums. It keeps its HTML fields as plain strings, with only ExtendedData typed jsonb.
 * Its entity adds a Make navigation over MakeId but has no consent navigation for the record
 * itself.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    #region Basic Properties

    /// <summary>
    /// Being abstract, it is never created directly. Each derived shape inherits these columns, so
    /// a change here alters the entity and every DTO together.
    /// </summary>
    public abstract class WebpageThemeCommonBase : MainSubCategoryBaseEntity, IWebpageTheme
    {
        /// <summary>
        /// The getter always returns 10301 and the empty setter discards any assignment, so every
        /// webpage theme reports the same key, one above the 10300 of WebThemeCommonBase.
        /// </summary>
        public override int ConsentKey
        {
            get => 10301;
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        /// <summary>
        /// Here MakeId backs a Make navigation in WebpageThemeCommon and a MakeCommonShortDto in
        /// the DTO, unlike in the web theme shapes.
        /// </summary>
        public Guid? MakeId            { get; set; }
        public Guid? WebpageLinkingId  { get; set; }
        public string? Description   { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Maps to a PostgreSQL tsvector column, the lexeme form that full-text queries search, as
        /// does NormalizedKeywords below.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords  { get; set; }
        public NpgsqlTsVector? NormalizedKeywords  { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        public bool? IsMain            { get; set; }
        public int? MinWidthInPercent   { get; set; }
        public int? MaxHightInPixel  { get; set; }
        
        public string? ViewportSize   { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize    { get; set; }

        //View
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// IsHome, IsProtected and IsPublish are nullable, so each can be true, false or unset, and
        /// a reader that treats null as false must do so itself.
        /// </summary>
        public bool? IsHome            { get; set; }
        public bool? IsProtected       { get; set; }
        public bool? IsPublish         { get; set; }
        /// <summary>
        /// PageRank is a non-nullable int, so a page never given a rank stores 0, which sorts
        /// alongside any rank deliberately set to 0.
        /// </summary>
        public int  PageRank          { get; set; }
        /// <summary>
        /// These HTML fields carry no jsonb column type, unlike their counterparts in
        /// WebThemeCommonBase, so the database stores them as text and does not check them as JSON.
        /// </summary>
        public string?  HtmlCSS        { get; set; }  //CSS
        public string?  HtmlJson       { get; set; }  //HTML Json
        public string?  HtmlData        { get; set; }  //HTML 
        public string? HtmlCode        { get; set; }
        public string? ImagePath       { get; set; }
        public string? Icon            { get; set; }
        //Infographic
        public InfographicType Infographic   { get; set; }
        // Data Display
        public DataDisplay DataDisplay   { get; set; }
        // Dial  
        public DialNumber DialNumber      { get; set; }
        // LayOut - Card View
        public CardView  CardView  { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        
        // Proposer Consent
        public Guid? ProposerConsentId   { get; set; }
        /// <summary>
        /// ProposerId, and TransactionId and ObjectId below, stay plain Guids with no navigation.
        /// Only the consent key beside each of them gets one in WebpageThemeCommon.
        /// </summary>
        public Guid? ProposerId          { get; set; }
        
        // Transaction Consent
        public Guid?  TransactionConsentId  { get; set; }
        public Guid? TransactionId          { get; set; }
        
        // Object Consent
        public Guid? ObjectConsentId    { get; set; }
        public Guid? ObjectId           { get; set; }

        /// <summary>
        /// This is the only jsonb column in this base. PostgreSQL parses the string on save, so it
        /// must be valid JSON or the write fails.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // IFlexDataRoute
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Headers is a plain string column, so no JSON check applies to it.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        
        // Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        
        // Transaction Status
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable, so a new record holds 0 until set, while CurrentStatusId and
        /// CurrentCommStatusId start null. Only those two status keys get navigations.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId  { get; set; }
        
        // State IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Employee and employer approvers have separate keys and navigations, so either, both or
        /// neither can be set.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId  { get; set; }
        
        // Data Synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are both marked identity. EF Core leaves them out of the
        /// insert and reads back the value the database generates, so values set in code before the
        /// first save are ignored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp are written as set in code; only Version and SyncId above are
        /// database-generated.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable with no timestamptz annotation, unlike ExpirationTime and ApprovedOn, so an
        /// unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        
        // State IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId  { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId  { get; set; }

    }
    #endregion
    #region Dto
    /// <summary>
    /// The persisted shape. Each ForeignKey attribute ties the navigation below it to the named
    /// base key, so the three IConsent navigations and the employee and employer pairs each use
    /// their own key. Unlike WebThemeCommon, it has no consent navigation for the record itself and
    /// adds Make. It is the only shape in this file implementing IMainSubCategoryBaseEntity.
    /// </summary>
    public class WebpageThemeCommon : WebpageThemeCommonBase, IMainSubCategoryBaseEntity
    {
        // SubcategoryType
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        
        // SubCategory 
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
 
        // Make
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }
 
        // WebpageLinking
        [ForeignKey("WebpageLinkingId")]
        public ILinkingKey? WebpageLinking { get; set; }
        
        // PrivacyPolicy Id
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        
        // ProposerConsent
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        
        // TransactionConsent
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        
        // ObjectConsent
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        
        // Action
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        
        // Event
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        
        // Activity
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        
        // Contract
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        
        // Status
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus   { get; set; }
        
        // ActivityCommStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus   { get; set; }
        
        // Certification
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee    { get; set; }
        /// <summary>
        /// The employer side of the approval is keyed separately from the employee side above.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer    { get; set; }
        
        //IEmployeeBase
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer  { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer  { get; set; }
    }

    /// <summary>
    /// Mirrors WebpageThemeCommon name for name with short DTO types, so related records travel as
    /// summaries alongside the full inherited HTML and display columns.
    /// </summary>
    public class WebpageThemeCommonDto: WebpageThemeCommonBase
    {
        // SubcategoryType
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        
        // SubCategory 
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        
        // Make
        public MakeCommonShortDto? Make { get; set; }
        
        // WebpageLinking
        public LinkingKeyCommonShortDto? WebpageLinking { get; set; }
        
        // PrivacyPolicy Id
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        
        // ProposerConsent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        
        // TransactionConsent
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        
        // ObjectConsent
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        
        // Action
        public ActionCommonShortDto? Action { get; set; }
        
        // Event
        public EventCommonShortDto? Event { get; set; }
        
        // Activity
        public ActivityCommonShortDto? Activity { get; set; }
        
        // Contract
        public ContractCommonShortDto? Contract { get; set; }
        
        // Status
        public StatusCommonShortDto? CurrentStatus   { get; set; }
        
        // ActivityCommStatus
        public CommStatusCommonShortDto? CurrentCommStatus   { get; set; }
        
        // Certification
        public EmployeeCommonShortDto? ApprovedByEmployee    { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer    { get; set; }
        
        //IEmployeeBase
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        /// <summary>
        /// The created and modified references keep employee and employer apart, matching the
        /// entity's keys.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer  { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer  { get; set; }
    }

    /// <summary>
    /// Adds nothing: it carries every base column, HTML included, but no related records.
    /// </summary>
    public class WebpageThemeCommonShortDto : WebpageThemeCommonBase
    {
    }

    /// <summary>
    /// Also empty; it differs from WebpageThemeCommonShortDto only by type name.
    /// </summary>
    public class WebpageThemeCommonModel : WebpageThemeCommonBase
    {
    }
    #endregion
}
