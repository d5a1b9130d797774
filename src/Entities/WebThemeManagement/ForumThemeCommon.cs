using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    /// <summary>
    /// Forum Theme Common Base
    /// </summary>
    public abstract class ForumThemeCommonBase : MainSubCategoryBaseEntity, IForumTheme
    {
        /// <summary>
        /// Forum Consent Id
        /// </summary>
        public Guid? ForumConsentId { get; set; }

        /// <summary>
        /// Consent Key
        /// </summary>
        public override int ConsentKey { get => 10304; set => _ = value; }

        /// <summary>
        /// Subcategory Type Id - To be used for Themes
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// URLS Lug
        /// </summary>
        public string? URLSlug { get; set; }

        /// <summary>
        /// Make Id - Either BM / DT / T24
        /// </summary>
        public Guid? MakeId { get; set; }

        /// <summary>
        /// Forum Linking Id
        /// </summary>
        public Guid? ForumLinkingId { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Description Lingo Key
        /// </summary>
        public int? DescriptionLingoKey { get; set; }

        #region - This section to be used for Frontend systems

        /// <summary>
        /// Is Main, Main Forum Theme will be served out of Cloud or Main Locations
        /// Max one, Entry Check up on Min one, Max one
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Min Width in Percent
        /// </summary>
        public int? MinWidthInPercent { get; set; }

        /// <summary>
        /// Max Height in Pixel
        /// </summary>
        public int? MaxHightInPixel { get; set; }

        /// <summary>
        /// ViewportSize - Height, Width or Both
        /// </summary>
        public string? ViewportSize { get; set; }

        /// <summary>
        /// ViewportMinSize
        /// </summary>
        public int? ViewportMinSize { get; set; }

        /// <summary>
        /// ViewportMaxSize
        /// </summary>
        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Views Count
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Html CSS
        /// </summary>
        public string? HtmlCSS { get; set; }

        /// <summary>
        /// HTML Json
        /// </summary>
        public string? HtmlJson { get; set; }

        /// <summary>
        /// HTML Data
        /// </summary>
        public string? HtmlData { get; set; }

        /// <summary>
        /// HTML Code
        /// </summary>
        public string? HtmlCode { get; set; }

        /// <summary>
        /// Image Path
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Presentation Infographic
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Available Privacy Policy Id
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion

        #region - This section to be used for Accounting information

        /// <summary>
        /// Ids of the proposer, the transaction and the object that this theme is recorded against.
        /// Only the consent Ids among them get navigations on the entity; ProposerId, TransactionId
        /// and ObjectId are stored as bare values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Shared Data
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region - This section to be used for MassTransit Handling

        /// <summary>
        /// Exchange Name
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Routing Key
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Corss Platform Header
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Message Type
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Message Priority
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Queue
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Is Persistent
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Deadline
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion

        #region - Transaction Status Model

        /// <summary>
        /// Accounting Key
        /// </summary>
        public int? AccountingKey { get; set; }

        #endregion

        #region - This section to be used for Transience to establish relation with Saga Service

        /// <summary>
        /// These fields link a forum theme row to a saga run. ParentCorrelationId and CorrelationId
        /// tie it to the parent and current flows, and TrackingNumber is kept beside them.
        /// ActionId, EventId, ActivityId and ContractId are foreign keys on the entity.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so a row with no recorded state reads 0.
        /// CurrentStatusId and CurrentCommStatusId are nullable keys that the entity resolves to
        /// status records.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region - IApprobationBase

        /// <summary>
        /// These are the approval fields. IsRequisite and IsApproved are nullable, so a row can be
        /// left undecided. The approver can be an employee, an employer or both, and each has its
        /// own navigation on the entity.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// DataType("timestamptz") is a data type hint and does not set the column type. The
        /// ExtendedData field above uses Column(TypeName = "jsonb") for that.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region - DataSynchronization

        /// <summary>
        /// Version and SyncId are identity values generated by the database. EF Core omits them on
        /// insert and reads them back after saving, so values assigned in code before saving are
        /// not stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These sync flags and the Timestamp are written as set. Timestamp is a non-nullable
        /// DateTime and defaults to DateTime.MinValue when it is not assigned.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion

        #region - UserRequestTracking

        /// <summary>
        /// Inserted By Employee Id
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Inserted By Employer Id
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Modified By Employee Id
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Modified By Employer Id
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }

    /// <summary>
    /// Forum Theme Common
    /// </summary>
    public class ForumThemeCommon : ForumThemeCommonBase, IMainSubCategoryBaseEntity
    {
        #region - Refractions -

        /// <summary>
        /// Forum Consent
        /// </summary>
        [ForeignKey("ForumConsentId")]
        public IConsent? ForumConsent { get; set; }

        /// <summary>
        /// Subcategory Type
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Subcategory
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Make - Either BM / DT / T24
        /// </summary>
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }

        /// <summary>
        /// Forum Linking
        /// </summary>
        [ForeignKey("ForumLinkingId")]
        public ILinkingKey? ForumLinking { get; set; }

        #region - This section to be used for Frontend systems

        /// <summary>
        /// Available Privacy Police
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        #endregion

        #region - This section to be used for Accounting information

        /// <summary>
        /// Consent link for the proposer. It is optional because ProposerConsentId is nullable.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #endregion

        #region - This section to be used for Transience to establish relation with Saga Service

        /// <summary>
        /// Navigations for the saga keys on the base. Each is null when its Id is null.
        /// </summary>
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

        #endregion

        #region - IApprobationBase

        /// <summary>
        /// Approver navigations. Their keys are independent, so both can be set at once.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region - UserRequestTracking

        /// <summary>
        /// Inserted By Employee
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Inserted By Employer
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Modified By Employee
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Modified By Employer
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Forum Theme Common Dto
    /// </summary>
    public class ForumThemeCommonDto : ForumThemeCommonBase
    {
        #region - Refractions -

        /// <summary>
        /// Forum Consent
        /// </summary>
        public ConsentCommonShortDto? ForumConsent { get; set; }

        /// <summary>
        /// Subcategory Type
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// Subcategory
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// Make - Either BM / DT / T24
        /// </summary>
        public MakeCommonShortDto? Make { get; set; }

        /// <summary>
        /// Foruam Linking
        /// </summary>
        public LinkingKeyCommonShortDto? ForumLinking { get; set; }

        #region - This section to be used for Frontend systems

        /// <summary>
        /// Available Privacy Police
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        #endregion

        #region - This section to be used for Accounting information

        /// <summary>
        /// Short form of the proposer consent. This Dto uses short Dtos instead of the entity
        /// interfaces.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion

        #region - This section to be used for Transience to establish relation with Saga Service

        /// <summary>
        /// Short forms of the saga references. Each is null when its Id on the base is null.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion

        #region - IApprobationBase

        /// <summary>
        /// Short forms of the approving employee and employer.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion

        #region - UserRequestTracking

        /// <summary>
        /// Inserted By Employee
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Inserted By Employer
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Modified By Employee
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Modified By Employer
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Forum Theme Common Short Dto
    /// </summary>
    public class ForumThemeCommonShortDto : ForumThemeCommonBase
    {
    }

    /// <summary>
    /// Forum Theme Common Model
    /// </summary>
    public class ForumThemeCommonModel : ForumThemeCommonBase
    {
    }
}
