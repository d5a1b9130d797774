/*
 * Defines the web theme record in four shapes that share one abstract base of scalar columns.
 * WebThemeCommonBase holds keys, text, PostgreSQL jsonb and tsvector columns, and routing,
 * correlation, approval and sync fields. WebThemeCommon adds navigations for many of those keys,
 * each tied to its key by a ForeignKey attribute. WebThemeCommonDto repeats those navigations
 * under the same names but types them as short DTOs. WebThemeCommonShortDto and
 * WebThemeCommonModel add nothing and carry only the base columns. No shape has behaviour beyond
 * the fixed ConsentKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    #region Basics
    
    /// <summary>
    /// Being abstract, it is never created directly. Each of the four derived shapes inherits these
    /// columns, so a column added or renamed here changes the entity and every DTO together.
    /// </summary>
    public abstract class WebThemeCommonBase : MainSubCategoryBaseEntity, IWebTheme
    {
        //WebTheme - Consent
        public Guid? WebThemeConsentId { get; set; }

        /// <summary>
        /// The getter always returns 10300 and the empty setter drops any assigned value, so every
        /// web theme reports the same key whatever is mapped or deserialized into it. This differs
        /// from the 10301 returned by WebpageThemeCommonBase.
        /// </summary>
        public override int ConsentKey
        {
            get => 10300;
            set { }
        }

        public Guid? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        public Guid? WebThemeLinkingId { get; set; }
        public string? Description  { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Maps to a PostgreSQL tsvector column, the lexeme list that full-text queries search;
        /// NormalizedKeywords below uses the same type.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTsVector? NormalizedKeywords  { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// The jsonb column type makes PostgreSQL parse the string on save, so it must hold valid
        /// JSON or the insert or update fails. The same holds for HtmlCSS, HtmlJson, CICDYAML,
        /// HtmlData and ExtendedData.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? BaseTheme {get; set; }
        /// <summary>
        /// These layout values are all nullable, so a stored null is distinct from 0 or false and
        /// readers must handle both.
        /// </summary>
        public bool? IsMain            { get; set; }
        public int? MinWidthInPercent   { get; set; }
        public int? MaxHightInPixel  { get; set; }
        
        public string? ViewportSize   { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize    { get; set; }

        //View
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        [Column(TypeName = "jsonb")]
        public string? HtmlCSS        { get; set; }  //CSS
        [Column(TypeName = "jsonb")]
        public string? HtmlJson       { get; set; }  //HTML Json
        /// <summary>
        /// Unlike the jsonb columns around it, HtmlCode has no column type set, so it takes the
        /// provider's default text mapping and is not checked as JSON.
        /// </summary>
        public string? HtmlCode        { get; set; }
        [Column(TypeName = "jsonb")]
        public string? CICDYAML        { get; set; }  
        [Column(TypeName = "jsonb")]
        public string? HtmlData        { get; set; }  //HTML 
        public bool? IsPublish         { get; set; }
        public string? ImagePath       { get; set; }
        public string? Icon            { get; set; }
        //Infographic
        public InfographicType Infographic   { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        
        // Proposer Consent
        public Guid? ProposerConsentId   { get; set; }
        /// <summary>
        /// ProposerId, and TransactionId and ObjectId below, stay plain Guids with no navigation.
        /// Only the consent key beside each of them gets one in WebThemeCommon.
        /// </summary>
        public Guid? ProposerId          { get; set; }
        
        // Transaction Consent
        public Guid?  TransactionConsentId  { get; set; }
        public Guid? TransactionId          { get; set; }
        
        // Object Consent
        public Guid? ObjectConsentId    { get; set; }
        public Guid? ObjectId           { get; set; }

        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        // IFlexDataRoute
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Headers is a plain string column, not jsonb, so no JSON check is made on it when saved.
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
        /// <summary>
        /// CorrelationId, ParentCorrelationId and TrackingNumber get no navigations in
        /// WebThemeCommon, so they are only values to match on, not joins.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        
        // Transaction Status
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so a new record holds 0 until set, while
        /// CurrentStatusId and CurrentCommStatusId start null. Those two status keys are the ones
        /// given navigations.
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
        /// An approval can name an employee, an employer, both or neither. Each key has its own
        /// navigation in WebThemeCommon and its own short DTO in WebThemeCommonDto.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId  { get; set; }
        
        // Data Synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Version and SyncId are identity columns. Values assigned before the first
        /// insert are ignored and replaced with the generated ones.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Unlike Version and SyncId, these sync flags are not database-generated, so the values
        /// set in code are the ones written.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime with no timestamptz annotation, unlike
        /// ExpirationTime and ApprovedOn, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        
        // State IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId  { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId  { get; set; }
        
        //ForumConsent
        public Guid? ForumConsentId { get; set; }

        //MakeId
        public Guid? MakeId { get; set; }
        //ForumLinkingId
        public Guid? ForumLinkingId { get; set; }
    }
    #endregion
    #region Dto
    
    /// <summary>
    /// The persisted shape. Each ForeignKey attribute ties the navigation below it to the named
    /// base key, so the four IConsent navigations and the paired employee and employer ones each
    /// use their own key. MakeId, ForumConsentId and ForumLinkingId get no navigation here. It is
    /// the only shape in this file that implements IMainSubCategoryBaseEntity.
    /// </summary>
    public class WebThemeCommon : WebThemeCommonBase, IMainSubCategoryBaseEntity
    {
        // WebThemeConsentId 
        [ForeignKey("WebThemeConsentId")]
        public IConsent? WebThemeConsent { get; set; }
        
        // SubcategoryType
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        
        // SubCategory 
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
 
        // WebThemeLinking
        [ForeignKey("WebThemeLinkingId")]
        public ILinkingKey? WebThemeLinking { get; set; }
        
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
        /// The employer side has a key separate from the employee side above, so each is loaded and
        /// set on its own.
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
    /// Mirrors WebThemeCommon, keeping each navigation under the same name but typed as a short
    /// DTO, so related records travel as summaries. It still inherits every base column, including
    /// the jsonb HTML fields, so a payload of this type carries the full theme content as well.
    /// </summary>
    public class WebThemeCommonDto: WebThemeCommonBase
    {
        // WebThemeConsentId 
        public ConsentCommonShortDto? WebThemeConsent { get; set; }
        
        // SubcategoryType
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        
        // SubCategory 
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        
        // WebThemeLinking
        public LinkingKeyCommonShortDto? WebThemeLinking { get; set; }
        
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
        /// <summary>
        /// The approved, created and modified references each keep the employee and employer sides
        /// apart, as the entity's keys do.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer    { get; set; }
        
        //IEmployeeBase
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer  { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer  { get; set; }
    }
    
    /// <summary>
    /// No members of its own: it carries every base column, including all HTML and jsonb fields,
    /// but no related records.
    /// </summary>
    public class WebThemeCommonShortDto : WebThemeCommonBase
    {
    }

    /// <summary>
    /// Also empty; it differs from WebThemeCommonShortDto only by type name.
    /// </summary>
    public class WebThemeCommonModel : WebThemeCommonBase
    {
    }
    #endregion
}
