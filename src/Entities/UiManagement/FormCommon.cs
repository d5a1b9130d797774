using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UiManagement
{
    /// <summary>
    /// Represents a common form entity that includes various properties related to form management.
    /// </summary>
    public abstract class FormCommonBase : MainSubCategoryBaseEntity, IForm
    {
        /// <summary>
        /// Gets the consent key for the UI Management component, associated with the FormCommon transaction type.
        /// </summary>
        public override int ConsentKey { get => 20510; set { } }

        /// <summary>
        /// Gets or sets the ID of the subcategory type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets a nullable boolean indicating if the form is used as an advertisement.
        /// </summary>
        public bool? IsOffer { get; set; }

        /// <summary>
        /// Gets or sets a nullable boolean indicating if the form is used for human resource purposes.
        /// </summary>
        public bool? IsHire { get; set; }

        /// <summary>
        /// Gets or sets a nullable boolean indicating if the form is used for stage, segment, or sequence purposes.
        /// </summary>
        public bool? IsWizard { get; set; }

        /// <summary>
        /// Gets or sets the path to the image associated with this form common entity.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon associated with this form common entity.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the infographic type associated with this form common entity, stored as an enum.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the form user interface definition stored in JSONB format.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? FormUi { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the associated privacy policy.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid Privacy Policy record. Must reference a valid Privacy Policy when provided.
        /// </remarks>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the associated proposer's consent record.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid Proposer Concept record. Should reference a valid proposer consent record when provided.
        /// </remarks>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the proposer record.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the transaction consent record.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid OfConcept record. Should reference a valid transaction consent record when provided.
        /// </remarks>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the transaction record.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid Transaction record. Should reference a valid transaction record when provided.
        /// </remarks>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the object consent record.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid Ofconcept base concepts record. Should reference a valid object consent record when provided.
        /// </remarks>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the foreign key ID for the object record.
        /// </summary>
        /// <remarks>
        /// The ID should reference a valid Object record. Should reference a valid object record when provided.
        /// </remarks>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Gets or sets extended data stored as a JSONB column.
        /// </summary>
        /// <remarks>
        /// This property allows storing additional information related to the form. This data is typically stored in a database column with the JSONB type.
        /// </remarks>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Gets or sets the name of the exchange associated with this common entity.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the routing key associated with this common entity.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the headers associated with this common entity.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Gets or sets the message type associated with this common entity.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Gets or sets the priority associated with this common entity.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the queue to which replies to this common entity should be sent.
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets whether the message is persisted, indicating if it should be stored durably.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time after which the message is considered invalid.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the key used for accounting purposes.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the parent correlation identifier for this entity, linking it to a previous process.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation identifier for this entity, linking it to a current process.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number for this entity, used for tracking purposes.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets the action ID associated with this entity.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the event ID associated with this entity.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the activity ID associated with this entity.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the contract ID associated with this entity.
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current state of this entity.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the current status ID associated with this entity.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the current communication status ID associated with this entity.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Indicates whether the form is associated with an account.
        /// </summary>
        /// <remarks>
        /// Used to determine if a form is linked to an account.
        /// </remarks>
        public bool? IsAccount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the form is associated with goods.
        /// </summary>
        public bool? IsGoods { get; set; }

        /// <summary>
        /// Indicates whether the form is associated with services.
        /// </summary>
        public bool? IsService { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the form is associated with a product.
        /// </summary>
        public bool? IsProduct { get; set; }

        /// <summary>
        /// Gets or sets the certification status of the form.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates whether the form is required.
        /// </summary>
        /// <remarks>
        /// Used to determine if the form is required.
        /// </remarks>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the form is approved.
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Gets or sets the timestamp indicating when the form was approved.
        /// </summary>
        /// <remarks>
        /// - This property captures the date and time when the form was approved.
        /// - It is stored in the database with the timestamp with time zone (timestamptz) data type.
        /// </remarks>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Gets or sets the unique identifier of the employee who approved the form.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Employer side of the approval, which FormCommon binds to ApprovedByEmployer separately
        /// from ApprovedByEmployeeId. Either, both or neither may be set.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #region DatasyncProps
        /// <summary>
        /// Gets or sets the version number, which is auto-incremented by the database.
        /// </summary>
        /// <value>
        /// An integer representing the version number.
        /// </value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } // Auto-incremented by the database

        /// <summary>
        /// Gets or sets the synchronisation ID, which is auto-incremented by the database.
        /// </summary>
        /// <value>
        /// An integer representing the synchronisation ID.
        /// </value>
        /// <remarks>
        /// - This property is used to synchronize data between systems
        /// - It is auto-incremented by the database.
        /// </remarks>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } // Auto-incremented by the database
        /// <summary>
        /// Gets or sets a value indicating whether the form is broadcast.
        /// </summary>
        /// <value>
        /// A boolean indicating whether the form is broadcast.
        /// </value>
        public bool IsBroadcast { get; set; } // Marks whether change is broadcast
        /// <summary>
        /// Gets or sets the timestamp when the form was last modified.
        /// </summary>
        /// <value>
        /// A <see cref="DateTime"/> representing the timestamp when the form was last modified.
        /// </value>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the form has been downloaded.
        /// </summary>
        /// <value>
        /// A boolean indicating whether the form has been downloaded.
        /// </value>
        public bool IsDownload { get; set; } // Marks whether the data has been downloaded
        /// <summary>
        /// Gets or sets a value indicating whether the form is delta served.
        /// </summary>
        /// <value>
        /// A boolean indicating whether the form is delta served.
        /// </value>
        public bool IsDeltaServe { get; set; } // Marks whether the data has been delta served
        /// <summary>
        /// Gets or sets the ID of the user who created the form.
        /// </summary>
        /// <value>
        /// The ID of the user who created the form.
        /// </value>

        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Modifier by user account. Together with the employee and employer Ids below, each kind
        /// of audit actor has its own nullable key, and FormCommon binds each one to a navigation.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
        /// <summary>
        /// Initialised in the base, so new forms and every DTO or model start at MergeComponent. A
        /// deserialised payload that omits this field keeps MergeComponent.
        /// </summary>
        public UiComponent UiComponent { get; set; } = Zennovik.Core.Domain.UiComponent.MergeComponent;
        /// <summary>
        /// Same rule for DataDisplay: it starts at MultiView unless a caller or payload sets it.
        /// </summary>
        public DataDisplay DataDisplay { get; set; } = Zennovik.Core.Domain.DataDisplay.MultiView;
    }
    /// <summary>
    /// Only the entity implements IMainSubCategoryBaseEntity. The DTO and model types share the
    /// base fields but not that interface.
    /// </summary>
    public class FormCommon : FormCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both target ISubCategory, so each ForeignKey pins its
        /// navigation to its own key column.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Optional because PrivacyPolicyId is nullable. A null Id means the form has no privacy
        /// policy link.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consent navigations share IConsent, and the explicit key names keep the proposer,
        /// transaction and object consents on separate columns. ProposerId, TransactionId and
        /// ObjectId have no navigation here and are stored as bare Ids.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Each of these links is optional, since every key Id is a nullable Guid.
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

        /// <summary>
        /// Approval, creator and modifier links reuse IEmployee, IEmployer and IUser several times.
        /// The ForeignKey names are what keep these eight relationships distinct.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }
    /// <summary>
    /// Mirrors FormCommon's navigations by name, with short DTO types in place of interfaces. The
    /// messaging, tracking and consent Id fields, ConsentKey, and the UiComponent and DataDisplay
    /// defaults all come from the base.
    /// </summary>
    public class FormCommonDto : FormCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// No short DTOs exist here for ProposerId, TransactionId or ObjectId, matching the entity,
        /// which has no navigations for them.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }
    /// <summary>
    /// Short and model forms carry only the base fields, so related records travel as Ids.
    /// ConsentKey still returns the fixed value, and UiComponent and DataDisplay keep their
    /// initialised defaults.
    /// </summary>
    public class FormCommonShortDto : FormCommonBase { }
    public class FormCommonModel : FormCommonBase { }
}
