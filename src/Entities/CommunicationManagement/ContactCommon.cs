using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Provides a common base implementation for contact entities, encapsulating shared properties and behaviors for
    /// all derived types.
    /// </summary>
    /// <remarks>ContactCommonBase is an abstract class intended to be extended by concrete contact entity
    /// implementations. It implements multiple interfaces to support identification, consent management,
    /// traceability, message routing, supply chain roles, approval, and data synchronization. This class is not
    /// intended to be instantiated directly; instead, inherit from it to create specific contact models with
    /// domain-specific requirements.</remarks>
    public abstract class ContactCommonBase : MainSubCategoryBaseEntity, IContact
    {
        /// <summary>
        /// Specific constant associated with a consent-related entity.
        /// </summary>
        /// <remarks>This constant is used for controlling consent-related entity management or messages
        /// for the associated entity.</remarks>
        public override int ConsentKey { get => (int)ConsentList.Contact; set { } }

        // Related FKs
        /// <summary>
        /// Gets or sets the unique subcategory identifier. This gets the foreign key from a database. This is mandatory. 
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the unique message identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? MetaMessageId { get; set; }

        /// <summary>
        /// Gets or sets the unique contact linking identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ContactLinkingId { get; set; }

        /// <summary>
        /// Gets or sets the binary image data representing the user's profile picture. This is optional.
        /// </summary>
        public byte[] ProfilePicture { get; set; }

        /// <summary>
        /// Gets or sets the unique courtesy title identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? CourtesyTitleId { get; set; }

        /// <summary>
        /// Gets or sets the unique owner Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? OwnerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the unique contact identifier. This is optional.
        /// </summary>
        public Guid? OwnerId { get; set; }

        /// <summary>
        /// Gets or sets the unique contact allocation consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ContactAllocationConsentId { get; set; }

        /// <summary>
        /// Gets or sets the unique allocated contact identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ContactAllocationId { get; set; }

        /// <summary>
        /// Gets or sets the path to the image file associated with this entity. This is optional.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon associated with the current object. This is optional.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the type of informational infographic associated with the current context. This is optional.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the media access control (MAC) address of the network interface card. This is optional.
        /// </summary>
        public string MACAddress { get; set; }

        /// <summary>
        /// Gets or sets the IP address for the current operation. This is optional.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets the browsing agent for accessing the data stream. This is optional.
        /// </summary>
        public string BrowsingAgent { get; set; }

        /// <summary>
        /// Gets or sets the access token for the current contact user session. This is optional.
        /// </summary>
        public string ContactSessionToken { get; set; }

        /// <summary>
        /// Gets or sets the current allocated days by operations team. This is optional.
        /// </summary>
        [DataType("timestamptz")] // TIMESTAMP WITH TIME ZONE
        public TimeSpan? AllowedNumberOfDays { get; set; }

        /// <summary>
        /// Gets or sets the contact verified status. This is optional.
        /// </summary>
        public bool? IsContactVerified { get; set; }

        /// <summary>
        /// Gets or sets the indicator as to whether it is a personal contact. This is optional.
        /// </summary>
        public bool? IsPersonalContact { get; set; }

        /// <summary>
        /// Gets or sets the indicator as to whether it is a temporary contact for loyalty purposes. This is optional.
        /// </summary>
        public bool? IsTemporaryContact { get; set; }

        /// <summary>
        /// Gets or sets the unique Privacy Policy identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the unique proposer Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        // Queue properties
        /// <summary>
        /// Gets or sets the identifier of the user or entity that proposed the action or event. This is optional.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the unique transaction Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the identifier for the transaction associated with this instance. This is optional.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the unique object Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the unique object identifier. This is optional.
        /// </summary>
        public Guid? ObjectId { get; set; }

        // Additional queue entities
        /// <summary>
        /// Gets or sets extended key for record specialization data. This is optional.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the exchange name to use when publishing messages. This is optional.
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the routing key to use when publishing messages to an exchange. This is optional.
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the message headers as a JSON string. Example: {"tenantId" : "5eb7cfb6", "source" : "MobileApp"}. This is optional.
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// Gets or sets the message type. This is optional.
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the priority for sending (and for redelivery). This is optional.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the response queue where all responses should go. This is optional.
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets the flag to indicate whether the message has been persisted. This is optional.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time after which the consumer will know that the message is too old to process. This is optional.
        /// </summary>
        [DataType("timestamptz")] // TIMESTAMP WITH TIME ZONE
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the specific constant used for auditing purposes. This is optional.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the parent correlation identifier used to group related messages. This is optional.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation identifier for transforming data through various stages. This is optional.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number to trace the destination locale. This is optional.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets the unique action identifier.This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the unique event identifier. his gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the unique activity identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the unique contract identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the target producer contact role. This is optional.
        /// </summary>
        public bool? IsProducer { get; set; }

        /// <summary>
        /// Gets or sets the target distributor contact role. This is optional.
        /// </summary>
        public bool? IsDistributor { get; set; }

        /// <summary>
        /// Gets or sets the target retailer contact role. This is optional.
        /// </summary>
        public bool? IsRetailer { get; set; }

        /// <summary>
        /// Gets or sets the target customer contact role. This is optional.
        /// </summary>
        public bool? IsCustomer { get; set; }

        /// <summary>
        /// Gets or sets the target system contact role. This is optional.
        /// </summary>
        public bool? IsSystem { get; set; }

        /// <summary>
        /// Gets or sets the target trader contact role. This is optional.
        /// </summary>
        public bool? IsTrader { get; set; }

        /// <summary>
        /// Gets or sets the target sponsor contact role. This is optional.
        /// </summary>
        public bool? IsSponsor { get; set; }

        /// <summary>
        /// Gets or sets the target public body contact role. This is optional.
        /// </summary>
        public bool? IsPublicBody { get; set; }

        /// <summary>
        /// Gets or sets the representing the current state. This is mandatory.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the unique current status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the unique current communication status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the levels of authentication assurance or certification. This is optional.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the requisite status to indicate it's a required resource. This is optional.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets the status to approval status. This is optional.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the datetime of approval. This is optional.
        /// </summary>
        [DataType("timestamptz")] // TIMESTAMP WITH TIME ZONE
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the unique employee identifier that approved the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique employer identifier that approved the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the version number that increments on each change. This is optional.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the version number used for data synchronization. This is optional.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } // row_version synonyms

        /// <summary>
        /// Gets or sets a value indicating whether a record should be sent to collaborators or all of its peers. This is optional.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the time in which the row version got updated. This is optional.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it should route through the download pipeline. This is optional.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it should route through the delta serve pipeline. This is optional.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the user who inserted the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the user who made the most recent modification. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the unique employee creator identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique employer creator identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the unique employee modifier identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique employer modifier identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommonBase"/> class.
        /// </summary>
        /// <remarks>This protected constructor is typically used by derived classes to initialize the
        /// base state of the entity.</remarks>
        protected ContactCommonBase() { }
    }

    /// <summary>
    /// Represents contact information used internally within the Common library in other messaging infrastructure.
    /// </summary>
    /// <remarks>This class extends base contact functionality by including navigation
    /// properties to related entities, such as subcategories, communication statuses, privacy policies, consents,
    /// actions, events, activities, contracts, statuses, and employee/employer information. It is intended for internal
    /// use within the application and supports scenarios where detailed relationships between entities are required.</remarks>
    public class ContactCommon : ContactCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Gets or sets the unique subcategory identifier. This gets the foreign key from a database. This is mandatory. 
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the unique subcategory identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the unique message identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("MetaMessageId")]
        public IMetaMessage? MetaMessage { get; set; }

        /// <summary>
        /// Gets or sets the unique contact linking identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ContactLinkingId")]
        public ILinkingKey? ContactLinking { get; set; }

        /// <summary>
        /// Gets or sets the unique courtesy title identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle? CourtesyTitle { get; set; }

        /// <summary>
        /// Gets or sets the unique owner Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("OwnerConsentId")]
        public IConsent? OwnerConsent { get; set; }

        /// <summary>
        /// Gets or sets the unique contact allocation consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ContactAllocationConsentId")]
        public IConsent? ContactAllocationConsent { get; set; }

        /// <summary>
        /// Gets or sets the unique Privacy Policy identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the unique proposer Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the unique transaction Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the unique object Consent identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets the unique action identifier.This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Gets or sets the unique event identifier. his gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Gets or sets the unique activity identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// Gets or sets the unique contract identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Gets or sets the unique current status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the unique current communication status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the unique employee identifier that approved the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the unique employer identifier that approved the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the user who inserted the record. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the primary key of the user who made the most recent modification. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the unique employee creator identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the unique employer creator identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the unique employee modifier identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the unique employer modifier identifier. This gets the foreign key from a database. This is optional.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommon"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ContactCommon"/> class with default
        /// values.</remarks>
        public ContactCommon() { }
    }

    /// <summary>
    /// Represents a Data Transfer Object (DTO) for contact information, including related category, message,
    /// status, consent, and user details.
    /// </summary>
    /// <remarks>ContactCommonDto is used to transfer contact-related information between application
    /// layers. It includes navigation properties for related entities, which should be loaded as needed for the intended
    /// operation.</remarks>
    public class ContactCommonDto : ContactCommonBase
    {
        // Navigation Properties
        /// <summary>
        /// Gets or sets the subcategory type associated with the activity. This is optional.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the subcategory associated with the action or event. This is optional.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the sending or recipient message address information. This is optional.
        /// </summary>
        public MetaMessageCommonShortDto? MetaMessage { get; set; }

        /// <summary>
        /// Gets or sets the unique contact linking key. This is optional.
        /// </summary>
        public LinkingKeyCommonShortDto? ContactLinking { get; set; }

        /// <summary>
        /// Gets or sets the courtesy title. This is optional.
        /// </summary>
        public CourtesyTitleCommonShortDto? CourtesyTitle { get; set; }

        /// <summary>
        /// Gets or sets the consent associated with the owner of a current state transition control. This is optional.
        /// </summary>
        public ConsentCommonShortDto? OwnerConsent { get; set; }

        /// <summary>
        /// Gets or sets the consent allocated to a contact. This is optional.
        /// </summary>
        public ConsentCommonShortDto? ContactAllocationConsent { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy associated with the action or event. This is optional.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the consent proposed to the target object. This is optional.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the transaction consent. This is optional.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the consent for the target object. This is optional.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets the associated action. This is optional.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Gets or sets the state management event associated with the action or event. This is optional.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Gets or sets the state manager activity associated with the action or event. This is optional.
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Gets or sets the state manager contract associated with the action or event. This is optional.
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Gets or sets the current status. This is optional.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current communication status. This is optional.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the employee who approved the record. This is optional.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who approved the record. This is optional.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the user who inserted the record. This is optional.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the user who made the most recent modification. This is optional.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the employee performing the creation. This is optional.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer performing the creation. This is optional.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the employee performing the modification. This is optional.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer performing the modification. This is optional.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommonDto"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see
        /// cref="ContactCommonDto"/> class with default values.</remarks>
        public ContactCommonDto() { }
    }

    /// <summary>
    /// Represents a common short Data Transfer Object (DTO) for contact information within the front-end application.
    /// </summary>
    /// <remarks>This DTO is used to transfer contact information to the users in the application.
    /// It is designed to be lightweight and efficient for network transmission without navigation properties.</remarks>
    public class ContactCommonShortDto : ContactCommonBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommonShortDto"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ContactCommonShortDto"/> class with default values.</remarks>
        public ContactCommonShortDto() { }
    }

    /// <summary>
    /// Represents a common model for contact information used to transfer the data to RESTful clients in a frontend
    /// application.
    /// </summary>
    /// <remarks>This model is used to transfer contact information to the RESTful clients in the frontend application.
    /// It is designed to be lightweight and efficient for network transmission without navigation properties.</remarks>
    public class ContactCommonModel : ContactCommonBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommonModel"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ContactCommonModel"/> class with default
        /// values.</remarks>
        public ContactCommonModel() { }
    }
}
