using Zennovik.Core.Domain.Entities.CategoryManagement;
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
    /// Provides a common base class for action communication status entities.
    /// </summary>
    /// <remarks>This abstract class defines properties and constants that are shared across different
    /// communication status entity types. It serves as a foundation for more specific communication entities and
    /// should not be instantiated directly.</remarks>
    public abstract class ActionCommStatusCommonBase : MainSubCategoryBaseEntity, IActionCommStatus
    {
        /// <summary>
        /// Specific constant associated with a communications-related entity.
        /// </summary>
        /// <remarks>This constant is used for controlling consent-related communications or messages
        /// for the associated entity.</remarks>
        public override int ConsentKey { get => 90110; set { } }

        // Related FKs
        /// <summary>
        /// Gets or sets the unique subcategory identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the unique communication status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        public Guid? CommStatusId { get; set; }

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
        /// Initializes a new instance of the <see cref="ActionCommStatusCommonBase"/> class.
        /// </summary>
        /// <remarks>This protected constructor is typically used by derived classes to initialize the
        /// base state of the entity.</remarks>
        protected ActionCommStatusCommonBase() { }
    }

    /// <summary>
    /// Represents a common action communication status entity used internally within the Common library in other messaging infrastructure.
    /// </summary>
    /// <remarks>This class extends base action communication status functionality by including navigation
    /// properties to related entities, such as subcategories, communication statuses, privacy policies, consents,
    /// actions, events, activities, contracts, statuses, and employee/employer information. It is intended for internal
    /// use within the application and supports scenarios where detailed relationships between entities are required.</remarks>
    public class ActionCommStatusCommon : ActionCommStatusCommonBase, IMainSubCategoryBaseEntity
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
        /// Gets or sets the unique communication status identifier. This gets the foreign key from a database. This is mandatory.
        /// </summary>
        [ForeignKey("CommStatusId")]
        public ICommStatus? CommStatus { get; set; }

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
        /// Initializes a new instance of the <see cref="ActionCommStatusCommon"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ActionCommStatusCommon"/> class with default
        /// values.</remarks>
        public ActionCommStatusCommon() { }
    }

    /// <summary>
    /// Represents a Data Transfer Object (DTO) for action communication status common information, including related
    /// category, status, consent, and user details.
    /// </summary>
    /// <remarks>This DTO is typically used to transfer communication status data between different layers of
    /// an application, such as from the database to the UI. It includes navigation properties for related entities,
    /// which should be populated as needed for the context in which the DTO is used.</remarks>
    public class ActionCommStatusCommonDto : ActionCommStatusCommonBase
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
        /// Gets or sets the communication status associated with the action or event. This is optional.
        /// </summary>
        public CommStatusCommonShortDto? CommStatus { get; set; }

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
        /// Initializes a new instance of the <see cref="ActionCommStatusCommonDto"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see
        /// cref="ActionCommStatusCommonDto"/> class with default values.</remarks>
        public ActionCommStatusCommonDto() { }
    }

    /// <summary>
    /// Represents a common short Data Transfer Object (DTO) for action communication status within the front-end application.
    /// </summary>
    /// <remarks>This DTO is used to transfer action communication status data to the users in the application.
    /// It is designed to be lightweight and efficient for network transmission without navigation properties.</remarks>
    public class ActionCommStatusCommonShortDto : ActionCommStatusCommonBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCommStatusCommonShortDto"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ActionCommStatusCommonShortDto"/> class with default values.</remarks>
        public ActionCommStatusCommonShortDto() { }
    }

    /// <summary>
    /// Represents a lightweight data transfer object for action communication status information.
    /// </summary>
    /// <remarks>This DTO is used to transfer action communication status data to the RESTful clients in a frontend application.
    /// It is designed to be lightweight and efficient for network transmission without navigation properties.</remarks>
    public class ActionCommStatusCommonModel : ActionCommStatusCommonBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCommStatusCommonModel"/> class.
        /// </summary>
        /// <remarks>This constructor creates an instance of the <see cref="ActionCommStatusCommonModel"/> class with default
        /// values.</remarks>
        public ActionCommStatusCommonModel() { }
    }

}
