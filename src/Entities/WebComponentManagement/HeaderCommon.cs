/*
 * Describes one web header component record through an abstract base that holds every scalar
 * column (layout, slide timing, HTML content, consent keys, message-routing values, state,
 * approval, sync and audit keys) and four subclasses that share those columns. HeaderCommon adds
 * navigation properties, each bound by a ForeignKey attribute to a key property by its name.
 * HeaderCommonDto exposes the same navigation names typed as short DTOs. HeaderCommonShortDto and
 * HeaderCommonModel add no members, so they carry only the base columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WebComponentManagement
{
    #region header
    /// <summary>
    /// Abstract and free of navigation properties, so each subclass can declare navigation members
    /// under the same names but with its own types: interfaces on the entity, short DTOs on the
    /// DTO.
    /// </summary>
    public abstract class HeaderCommonBase : MainSubCategoryBaseEntity, IHeader,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation,
        Zennovik.Core.Domain.Interfaces.ITrack,
        IMassTransitRoute,
        Zennovik.Core.Domain.Models.ITransactionStatus,
        Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase, IDataSynchronization,
        Zennovik.Core.Domain.Interfaces.IVersion,
        IEmployeeBase
    {
        /// <summary>
        /// The getter always returns the same constant and the setter discards its value, so every
        /// header reports this key whatever a loader or mapper assigns.
        /// </summary>
        public override int ConsentKey { get => 10201; set { } }

        #region Foreign Keys
                
        #endregion Foreign Keys

        #region Common Fields
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MakeId { get; set; }        
        public Guid? AddressId { get; set; }
        public Guid? ContactId { get; set; }
        public Guid? PhoneNumberId { get; set; }
        public Guid? SocialMediaId { get; set; }
        public Guid? HeaderLinkingId { get; set; }        
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        
        [DataType("timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }
        public string? SpeedUnit { get; set; }
        // css
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        // im css abgespeichert
        public string? ViewportSize { get; set; } // "1920X1080";
        // or
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// ViewsCount is not database generated, so the value set in code, zero by default, is
        /// written when the row is created.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }
        public bool? IsNavBar { get; set; }        
        #endregion Common Fields

        #region HTML Fields
        /// <summary>
        /// No length limit is declared on these HTML strings, so the provider's default string
        /// column type applies to each of them.
        /// </summary>
        public string? HtmlCSS { get; set; }        
        public string? HtmlJson { get; set; }        
        public string? HtmlData { get; set; }        
        public string? HtmlCode { get; set; }        
        
        #endregion HTML Fields

        #region Image Fields
        public string? ImagePath { get; set; }
                
        public string? Icon { get; set; }
        /// <summary>
        /// Not nullable, so a header created without setting it holds the enum's zero value rather
        /// than null.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public bool? IsLeftAlign { get; set; }
        public bool? IsRightAlign { get; set; }
        #endregion Image Fields

        #region Consent Fields
        /// <summary>
        /// Consent data comes in pairs of a consent key and a subject key (proposer, transaction,
        /// object), but only the consent keys get navigation properties in the subclasses.
        /// ProposerId, TransactionId and ObjectId remain bare Guids.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
                
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
                
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so any non-null value must be valid JSON or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion Consent Fields

        #region Access Path
        /// <summary>
        /// These routing values are stored as plain nullable columns. Headers is one string, so any
        /// structure inside it is up to the code that writes and reads it.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }        
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion Access Path

        #region State Machine

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #region Status Management
        /// <summary>
        /// A plain int that starts at 0 on a new object. It is kept apart from CurrentStatusId and
        /// CurrentCommStatusId, which point to status rows.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Non-nullable like CurrentState, so an unset value is the enum's zero member.
        /// </summary>
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Approval is recorded as two optional keys, one per party kind. HeaderCommon resolves
        /// them to ApprovedByEmployee and ApprovedByEmployer.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Status Management

        #region Sync
        /// <summary>
        /// The database generates this value when the row is added. EF Core treats a value left at
        /// 0 as unset and reads back the generated number.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Generated on add like Version, so code that builds new headers should leave it at 0.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, unlike ApprovedOn, so a header whose Timestamp is never set carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion Sync

        #region Audit
        /// <summary>
        /// Audit keys follow the approval pattern, with separate employee and employer keys for
        /// creation and for the last modification.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Audit

        #endregion State Machine

        #region Object References
        #endregion Object References    
    }

    /// <summary>
    /// Entity form of the header. Each navigation below names its key property in a ForeignKey
    /// attribute, and those strings must match the property names exactly. Renaming a key in
    /// HeaderCommonBase without updating the matching string detaches the relationship.
    /// </summary>
    public class HeaderCommon : HeaderCommonBase
    {
        #region Navigation Properties

        #region Foreign Keys
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// The property this attribute names is not declared in HeaderCommonBase, unlike every
        /// other key used in this class.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }

        [ForeignKey("AddressId")]
        public IAddress? Address { get; set; }
        [ForeignKey("ContactId")]
        public IContact? Contact { get; set; }
        [ForeignKey("PhoneNumberId")]
        public IPhoneNumber? PhoneNumber { get; set; }
        [ForeignKey("SocialMediaId")]
        public ISocialMedia? SocialMedia { get; set; }
        [ForeignKey("HeaderLinkingId")]
        public ILinkingKey? HeaderLinking { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// All three consent navigations have the same type. Their distinct key names are what keep
        /// them as three separate relationships.
        /// </summary>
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
        #endregion Foreign Keys

        #region Status Management
        /// <summary>
        /// CurrentStatus and CurrentCommStatus hold the rows behind CurrentStatusId and
        /// CurrentCommStatusId. The int CurrentState has no navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// IEmployee and IEmployer each appear three times in this class (approved, created,
        /// modified). Each occurrence has its own key, so the three links can point to different
        /// people.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion Status Management

        #region Audit
        /// <summary>
        /// Audit navigations resolve the four audit keys from the base class one to one.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Audit

        #endregion Navigation Properties

        #region Object References
        // n/a
        #endregion

    }

    /// <summary>
    /// Transport form that keeps HeaderCommon's navigation names but replaces each interface type
    /// with a short DTO. The two shapes therefore line up member for member over the shared base
    /// columns.
    /// </summary>
    public class HeaderCommonDto : HeaderCommonBase
    {
        #region Navigation Properties

        #region Foreign Keys
        /// <summary>
        /// SubcategoryType and SubCategory share a DTO type but come from two different keys,
        /// SubcategoryTypeId and SubCategoryId.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public MakeCommonShortDto? Make { get; set; }

        public AddressCommonShortDto? Address { get; set; }
        public ContactCommonShortDto? Contact { get; set; }
        public PhoneNumberCommonShortDto? PhoneNumber { get; set; }
        public SocialMediaCommonShortDto? SocialMedia { get; set; }
        public LinkingKeyCommonShortDto? HeaderLinking { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent links are kept apart by name here as well, since they share
        /// ConsentCommonShortDto.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        #endregion Foreign Keys

        #region Status Management
        /// <summary>
        /// The status DTOs cover only the two status keys. CurrentState stays a bare int inherited
        /// from the base.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion Status Management

        #region Audit
        /// <summary>
        /// Audit DTOs mirror HeaderCommon's audit navigations, each null when the matching key has
        /// no loaded or mapped counterpart.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion Audit

        #endregion Navigation Properties
    }

    /// <summary>
    /// Declares no members of its own, so a short DTO carries all base columns but no navigation
    /// objects.
    /// </summary>
    public class HeaderCommonShortDto : HeaderCommonBase
    {
                
    }

    /// <summary>
    /// To transport Header models.
    /// </summary>
    public class HeaderCommonModel : HeaderCommonBase
    {
               
    }
    #endregion header
}
