using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.WebsiteManagement
{
    #region "Abstraction"
    /// <summary>
    /// Represents an abstract Website with the specified SubCategory and Make
    /// </summary>
    public abstract class WebsiteFooterCommonBase : MainSubCategoryBaseEntity, IWebsiteFooter, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion
    {
        /// <summary>
        /// Gets the Footer's Root's Key Menu.
        /// </summary>
        public override int ConsentKey 
        {
            // ConsentKey is fixed at 10408 for every website footer record. It is overridden in
            // this abstract base, so WebsiteFooterCommon, WebsiteFooterCommonDto,
            // WebsiteFooterCommonShortDto and WebsiteFooterCommonModel all return the same value.
            // Editing the number here changes it for all four types together. The ecommerce types
            // use 10414, so the two keys must stay distinct if records of both kinds are told
            // apart by it.
            get => 10408;
            // Setting the value is accepted but does nothing, so reading ConsentKey after any
            // assignment still yields 10408. This applies equally to mapping from a Dto,
            // deserializing a message body, and Entity Framework materializing a row. The constant
            // always wins over whatever value was stored or sent. Code that needs to vary the key
            // per footer cannot do so through this property.
            set { }
        }
        
        /// <summary>
        /// Gets SubcategoryTypeId Foreign Key.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the Website's Make as FK
        /// </summary>
        public Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets FooterId.
        /// </summary>
        public Guid? FooterId { get; set; }

        /// <summary>
        /// Gets or sets FooterThemeId.
        /// </summary>
        public Guid? FooterThemeId { get; set; }

        /// <summary>
        /// Gets or sets AddressId.
        /// </summary>
        public Guid? AddressId { get; set; }

        /// <summary>
        /// Gets or sets ContactId.
        /// </summary>
        public Guid? ContactId { get; set; }

        /// <summary>
        /// Gets or sets PhoneNumberId.
        /// </summary>
        public Guid? PhoneNumberId { get; set; }

        /// <summary>
        /// Gets or sets SocialMediaId.
        /// </summary>
        public Guid? SocialMediaId { get; set; }

        /// <summary>
        /// Gets or sets FooterLinkingId.
        /// </summary>
        public Guid? FooterLinkingId { get; set; }

        /// <summary>
        /// Gets or sets the Content Description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the Footer Description LingoKey.
        /// </summary>
        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// True if Is Main; otherwise, false.
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Gets or sets the Minimum slide duration.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the Maximum slide duration.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the Default slide duration.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the Image Slide Speed Unit.
        /// </summary>
        public string SpeedUnit { get; set; }
        
        /// <summary>
        /// Gets or sets the Minimum Width In Percent.
        /// </summary>
        public int? MinWidthInPercent { get; set; }

        /// <summary>
        /// Gets or sets the Maximum Hight In Pixel.
        /// </summary>
        public int? MaxHightInPixel { get; set; }

        /// <summary>
        /// Gets or sets the viewport Size.
        /// </summary>
        public string ViewportSize { get; set; }

        /// <summary>
        /// Gets or sets the viewport MinSize.
        /// </summary>
        public int? ViewportMinSize { get; set; }

        /// <summary>
        /// Gets or sets the viewport MaxSize.
        /// </summary>
        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Gets or sets the number of times the website has been viewed.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// True if Is Foot Bar; otherwise, false.
        /// </summary>
        public bool? IsFootBar { get; set; }

        /// <summary>
        /// Gets or sets the HTML CSS.
        /// </summary>
        public string HtmlCSS { get; set; }

        /// <summary>
        /// Gets or sets the HTML JSON.
        /// </summary>
        public string HtmlJson { get; set; }

        /// <summary>
        /// Gets or sets the HTML Data.
        /// </summary>
        public string HtmlData { get; set; }

        /// <summary>
        /// Gets or sets the HTML Code.
        /// </summary>
        public string HtmlCode { get; set; }

        /// <summary>
        /// Gets or sets the Image Path.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the Icon.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Get or sets The type of Infographic.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets PrivacyPolicy Foreign Key.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets Proposer Consent Id.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets Proposer Id.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets TransactionConsent Foreign Key.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets Transaction Id.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets Object Consent Id.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets Object Id.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is used for storing the message as FlexData.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// Gets the ExchangeName.
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// Gets the RoutingKey.
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Gets the Headers.
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// Gets the message Type.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets the Priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets the ReplyTo queue.
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// True if the message is persisted; otherwise, false.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets the Expiration timestamp.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets the accounting Key.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets the parent's CorrelationId.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets the unique Entity's CorrelationId.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets the associated TrackingNumber.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets the CurrentAction.
        /// </summary>
        public Guid? ActionId { get; set; } //FK

        /// <summary>
        /// Gets current Event.
        /// </summary>
        public Guid? EventId { get; set; } //FK

        /// <summary>
        /// Gets current Activity.
        /// </summary>
        public Guid? ActivityId { get; set; } //FK

        /// <summary>
        /// Gets current Contract.
        /// </summary>
        public Guid? ContractId { get; set; } //FK

        /// <summary>
        /// Gets current State.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets the current Status.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets the current CommStatus.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the Certification.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates whether it's is required
        /// Use for Default Menu item of Primary
        /// or Footer Navigation
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets is Approval if True, False or None (Null).
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedOn (Date).
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets the Approved ById for EmployeeId.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets the Approved ById for EmployerId.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets the Numeric Version of a Column
        /// Used for UPSERT
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets the Ordinal Sequence of a Column
        /// Used for (Is)Changed or Delta.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets a value indicating whether the entity is synchronized with Global Server
        ///  True, broadcasted / downloaded with the Server Server;
        ///  otherwise, False, if only in Local Server.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets the global Timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets a value indicating that the entity is downloaded with the global Server;
        ///  True, downloaded, otherwise, False.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets a value indicating that the entity is delta download or serve
        /// False or not applicable, True to serve or receive 
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Gets the Created By EmployeeId.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets the Created By EmployerId.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets the Modified By EmployeeId.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets the Modified By EmployerId.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
    }
    #endregion "Abstraction"

    #region "Entity"
    /// <summary>
    /// Represents a Website Footer with the specified SubCategory and Make.
    /// </summary>
    public class WebsiteFooterCommon : WebsiteFooterCommonBase
    {
        /// <summary>
        /// Gets or sets the Entity of SubCategoryType ForeignKey (FK).
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the Entity of SubCategory ForeignKey (FK).
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Make ForeignKey (FK).
        /// </summary>
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Footer ForeignKey (FK).
        /// </summary>
        [ForeignKey("FooterId")]
        public ILinkingKey Footer { get; set; }

        /// <summary>
        /// Gets or sets the Entity of FooterTheme ForeignKey (FK).
        /// </summary>
        [ForeignKey("FooterThemeId")]
        public ILinkingKey FooterTheme { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Address ForeignKey (FK).
        /// </summary>
        [ForeignKey("AddressId")]
        public IAddress Address { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Contact ForeignKey (FK).
        /// </summary>
        [ForeignKey("ContactId")]
        public IContact Contact { get; set; }

        /// <summary>
        /// Gets or sets the Entity of PhoneNumber ForeignKey (FK).
        /// </summary>
        [ForeignKey("PhoneNumberId")]
        public IPhoneNumber PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the Entity of SocialMedia ForeignKey (FK).
        /// </summary>
        [ForeignKey("SocialMediaId")]
        public ISocialMedia SocialMedia { get; set; }

        /// <summary>
        /// Gets or sets the Entity of FooterLinkingId ForeignKey (FK).
        /// </summary>
        [ForeignKey("FooterLinkingId")]
        public ILinkingKey FooterLinking { get; set; }

        /// <summary>
        /// Gets or sets the Entity of PrivacyPolicy ForeignKey (FK).
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the Entity of ProposerConsent ForeignKey (FK).
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the Entity of TransactionConsent ForeignKey (FK).
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the Entity of ObjectConsent ForeignKey (FK).
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets CurrentAction for ActionId ForeignKey (FK).
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// Gets or sets current Event for EventId ForeignKey (FK).
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        /// <summary>
        /// Gets or sets current Activity for ActivityId ForeignKey (FK).
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        /// <summary>
        /// Gets or sets current Contract for ContractId ForeignKey (FK).
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// Gets or sets current Status ForeignKey (FK).
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current CommStatus for CurrentCommStatusId ForeignKey (FK).
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Approval EmployeeId (FK).
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Approval EmployerId (FK).
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the Created By EmployeeId (FK).
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Created By EmployerId (FK).
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the Modified By EmployeeId (FK).
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Modified By EmployerId (FK).
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    #endregion

    #region "Dto"
    /// <summary>
    /// The WebsiteFooter can have both 
    /// WebsiteFooter and child-collection
    /// </summary>
    public class WebsiteFooterCommonDto : WebsiteFooterCommonBase
    {
        /// <summary>
        /// Gets or sets the Entity of SubCategoryType ForeignKey (FK) DTO.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the Entity of SubCategory ForeignKey (FK) DTO.
        /// </summary>
        public SubCategoryCommonShortDto SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Make ForeignKey (FK) DTO.
        /// </summary>
        public MakeCommonShortDto Make { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Footer ForeignKey (FK) DTO.
        /// </summary>
        public LinkingKeyCommonShortDto Footer { get; set; }

        /// <summary>
        /// Gets or sets the Entity of FooterTheme ForeignKey (FK) DTO.
        /// </summary>
        public LinkingKeyCommonShortDto FooterTheme { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Address ForeignKey (FK) DTO.
        /// </summary>
        public AddressCommonShortDto Address { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Contact ForeignKey (FK) DTO.
        /// </summary>
        public ContactCommonShortDto Contact { get; set; }

        /// <summary>
        /// Gets or sets the Entity of PhoneNumber ForeignKey (FK) DTO.
        /// </summary>
        public PhoneNumberCommonShortDto PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the Entity of SocialMedia ForeignKey (FK) DTO.
        /// </summary>
        public SocialMediaCommonShortDto SocialMedia { get; set; }

        /// <summary>
        /// Gets or sets the Entity of FooterLinkingId ForeignKey (FK) DTO.
        /// </summary>
        public LinkingKeyCommonShortDto FooterLinking { get; set; }

        /// <summary>
        /// Gets or sets the Entity of PrivacyPolicy ForeignKey (FK) DTO.
        /// </summary>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the Entity of ProposerConsent ForeignKey (FK) DTO.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the Entity of TransactionConsent ForeignKey (FK) DTO.
        /// </summary>
        public ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the Entity of ObjectConsent ForeignKey (FK) DTO.
        /// </summary>
        public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets CurrentAction for ActionId ForeignKey (FK) DTO.
        /// </summary>
        public ActionCommonShortDto Action { get; set; }

        /// <summary>
        /// Gets or sets current Event for EventId ForeignKey (FK) DTO.
        /// </summary>
        public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// Gets or sets current Activity for ActivityId ForeignKey (FK) DTO.
        /// </summary>
        public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// Gets or sets current Contract for ContractId ForeignKey (FK) DTO.
        /// </summary>
        public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// Gets or sets current Status ForeignKey (FK) DTO.
        /// </summary>
        public StatusCommonShortDto CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current CommStatus for CurrentCommStatusId ForeignKey (FK) DTO.
        /// </summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Approval EmployeeId (FK) DTO.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Entity of Approval EmployerId (FK) DTO.
        /// </summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the Created By EmployeeId (FK) DTO.
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Created By EmployerId (FK) DTO.
        /// </summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the Modified By EmployeeId (FK) DTO.
        /// </summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the Modified By EmployerId (FK) DTO.
        /// </summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Represents a ShortDto Website with the specified SubCategory and Make.
    /// </summary>
    public class WebsiteFooterCommonShortDto : WebsiteFooterCommonBase
    {
    }
    /// <summary>
    /// Represents the WebsiteFooter Model DTO with the specified properties.
    /// </summary>
    public class WebsiteFooterCommonModel : WebsiteFooterCommonBase
    {
    }
    #endregion
}
