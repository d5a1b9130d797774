using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.MedicalTreatments;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Abstract base that holds only the scalar columns and foreign-key identifiers of a blood
    /// glucose reading. It is shared by UserBloodGlucoseCommon, which adds the navigation
    /// properties, and by the Dto, ShortDto and Model classes, so a field added or renamed here
    /// appears in all four at once.
    /// </summary>
    public abstract class UserBloodGlucoseCommonBase : MainSubCategoryBaseEntity, IUserBloodGlucose
    {
        #region IConsentPath

        /// <summary>
        /// Property representing the consent key for the entity.
        /// </summary>
        /// <value>The getter returns the consent key, which is 80503.</value>
        /// <value>The setter does not perform any action, as the consent key is set in the parent class.</value>
        public override int ConsentKey { get => 80503; set { } }

        #endregion IConsentPath

        #region User
        /// <summary>
        /// Gets or sets the unique identifier of the subcategory type associated with the sample.
        /// </summary>
        /// <value>
        /// A Guid representing the unique identifier of the subcategory type.
        /// </value>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// User identifier associated with the sample.
        /// </summary>
        /// <value>
        /// Guid representing the identifier of the user associated with the sample.
        /// If null, no user is associated with the sample.
        /// </value>
        public Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the barcode value for a sample.
        /// </summary>
        /// <value>
        /// The barcode value of the sample.
        /// </value>
        public string? BarcodeValue { get; set; }

        #endregion User
        #region UserBloodGlucose

        /// <summary>
        /// Gets or sets the unique identifier of the scale base associated with the sample.
        /// </summary>
        /// <value>
        /// A Guid representing the unique identifier of the scale base.
        /// </value>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Gets or sets the unit quantity associated with the sample.
        /// </summary>
        /// <value>
        /// An integer representing the unit quantity.
        /// </value>
        public int UnitQuantity { get; set; }

        /// <summary>
        /// Measurement context unique identifier.
        /// </summary>
        /// <value>
        /// A Guid that uniquely identifies the measurement context.
        /// </value>
        public Guid? MeasurementContextId { get; set; }

        /// <summary>
        /// Measurement context unit quantity.
        /// </summary>
        /// <value>
        /// A decimal representing the unit quantity.
        /// </value>
        public decimal MCUnitQuantity { get; set; }

        /// <summary>
        /// Gets or sets the measurement of the blood glucose level.
        /// </summary>
        /// <value>
        /// The measurement in specified unit.
        /// </value>
        public decimal Measurement { get; set; }

        /// <summary>
        /// Gets or sets the image path for the sample.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon name for the sample.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the type of infographic (none, text, image, icon) for the sample.
        /// </summary>
        public InfographicType Infographic { get; set; }
        #endregion UserBloodGlucose

        #region PrivacyPolicyPath
        /// <summary>
        /// Represents the identifier of the privacy policy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        #endregion PrivacyPolicyPath

        #region ProposerConsentPath
        /// <summary>
        /// Represents the identifier of the proposer consent.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Represents the identifier of the proposer.
        /// </summary>
        public Guid? ProposerId { get; set; }
        #endregion ProposerConsentPath

        #region TransactionConsentPath
        /// <summary>
        /// Represents the identifier of the transaction consent.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Represents the identifier of the transaction associated with the consent.
        /// </summary>
        public Guid? TransactionId { get; set; }
        #endregion TransactionConsentPath

        #region ObjectConsentPath
        /// <summary>
        /// Represents the unique identifier of the consent object.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Represents the unique identifier of an object for which the consent is being requested.
        /// </summary>
        public Guid? ObjectId { get; set; }

        #endregion ObjectConsentPath

        #region FlexDataPath

        /// <summary>
        /// Gets or sets the extended data associated with the entity as a JSON string.
        /// </summary>
        /// <value>
        /// A JSON string containing extended data.
        /// </value>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion FlexDataPath

        #region TransitPath
        /// <summary>
        /// Gets the name of the exchange to which a message is to be sent.
        /// </summary>
        /// <remarks>
        /// This property represents the name of the exchange in the RabbitMQ system.
        /// It is used to specify the target exchange for message delivery.
        /// </remarks>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Gets the routing key used for message routing.
        /// </summary>
        /// <value>
        /// The routing key is used to define the destination queue for messages in RabbitMQ.
        /// </value>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets the headers associated with the message.
        /// </summary>
        /// <value>
        /// A string representing the headers of the message. 
        /// This property will be null if no headers are set.
        /// </value>
        public string? Headers { get; set; }

        /// <summary>
        /// Gets or sets the type of the message.  The message type can be used to provide additional information about the nature and structure of the message.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Gets or sets the delivery priority of the message.
        /// The priority can range from 0 to 9, where 0 is the lowest priority and 9 is the highest.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the name of the queue where the reply message should be sent.
        /// </summary>
        /// <remarks>
        /// This property is used to specify the name of the queue that should be used 
        /// for sending reply messages in a messaging system.
        /// </remarks>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the message should be persisted.
        /// </summary>
        /// <value>
        /// true if the message should be persisted; otherwise, false.
        /// </value>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time for the message.
        /// </summary>
        /// <value>
        /// The expiration time for the message, which determines how long the message will be retained in the queue before being removed.
        /// </value>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the key used for accounting.
        /// </summary>
        public int? AccountingKey { get; set; }

        #endregion TransitPath
        #region CorrelationPath

        /// <summary>
        /// Represents the unique identifier for the run correlation.
        /// </summary>
        /// <value>
        /// A nullable Guid representing the run correlation ID.
        /// </value>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation ID for the activity.
        /// </summary>
        /// <value>
        /// A nullable Guid representing the correlation ID of the activity.
        /// </value>
        public Guid? CorrelationId { get; set; }
        #endregion CorrelationPath

        #region TrackingPath
        /// <summary>
        /// Unique tracking number assigned to the object.
        /// </summary>
        /// <value>
        /// The tracking number is a nullable Guid that uniquely identifies the object.
        /// </value>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Represents the unique identifier of an operation.
        /// </summary>
        /// <value>
        /// The unique identifier of an operation. Nullable.
        /// </value>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the event.
        /// </summary>
        /// <value>The unique identifier of the event.</value>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the activity.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Represents the unique identifier of a contract.
        /// </summary>
        /// <value>
        /// The unique identifier of a contract.
        /// Nullable, meaning it can be `null` if no contract is associated.
        /// </value>
        public Guid? ContractId { get; set; }
        #endregion TrackingPath

        #region IState

        /// <summary>
        /// Gets or sets the state of the CurrentState.
        /// </summary>
        /// <value>
        /// The state of the CurrentState.
        /// </value>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the status of current state.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the communication status.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #endregion IState

        #region IApproval

        /// <summary>
        /// Gets or sets the certification of the entity.
        /// </summary>
        /// <value>
        /// The certification represents the verified qualification of the entity.
        /// </value>
        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates whether the entity is a requisite.
        /// </summary>
        /// <value>
        /// A nullable boolean indicating whether the entity is a requisite.
        /// </value>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates whether an entity has been approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date when the entity was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employee who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the employer who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApproval
        #region IDataSynchronization

        /// <summary>
        /// Gets the version number of the entity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        ///  Gets the SyncId (autonumber)
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Indicates whether the message should be broadcasted.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Represents the timestamp of the DataModelCore object.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets a value indicating whether the data should be downloaded.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the delta update distribution mechanism is enabled.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region UserPath

        /// <summary>
        /// Gets or sets the unique identifier of the user who created the sample.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the user who modified the sample.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        #endregion UserPath
        #region EmployeePath

        /// <summary>
        /// Gets or sets the identifier of the employee who created the sample.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Gets or sets the identifier of the employer who created the sample.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employee who modified the sample.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employer who modified the sample.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion EmployeePath
    }

    /// <summary>
    /// Represents a common entity for user blood glucose categories, inheriting from UserBloodGlucoseCommonBase.
    /// </summary>
    public class UserBloodGlucoseCommon : UserBloodGlucoseCommonBase,
        IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property to the subcategory type entity.
        /// Allows querying the subcategory type details associated with the current user blood glucose instance.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// Navigation property to the subcategory entity, representing the subcategory of the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Navigation property to the associated user entity.
        /// Allows querying the user details linked to the current user blood glucose instance.
        /// </summary>
        [ForeignKey(nameof(UserId))]
        public IUser? User { get; set; }

        /// <summary>
        /// Navigation property to the associated scale base entity.
        /// Allows querying the scale base details linked to the current user blood glucose instance.
        /// </summary>
        [ForeignKey(nameof(ScaleBaseId))]
        public IScaleBase? ScaleBase { get; set; }

        /// <summary>
        /// Navigation property to the associated measurement context entity.
        /// Allows querying the measurement context details linked to the current user blood glucose instance.
        /// </summary>
        [ForeignKey(nameof(MeasurementContextId))]
        public IMeasurementContext? MeasurementContext { get; set; }

        /// <summary>
        /// Navigation property to the associated privacy policy entity.
        /// Allows querying the privacy policy details linked to the current user blood glucose instance.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Represents a navigation property to the consent entity associated with the proposer.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Represents a navigation property to the consent entity associated with the transaction.
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Navigation property to the associated object consent entity.
        /// Represents the consent entity associated with the object for which consent is being tracked.
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// Represents a navigation property to the action entity associated with the user blood glucose entity.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public new IAction? Action { get; set; }

        /// <summary>
        /// Represents a navigation property to the event entity associated with the user blood glucose entity.
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public new IEvent? Event { get; set; }

        /// <summary>
        /// Represents a navigation property to the activity entity associated with the user blood glucose entity.
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public new IActivity? Activity { get; set; }

        /// <summary>
        /// Represents a navigation property to the contract entity associated with the user blood glucose entity.
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public new IContract? Contract { get; set; }

        /// <summary>
        /// Navigation property to the CurrentStatus entity, representing the latest status associated with the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public new IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Navigation property to the CurrentCommStatus entity, representing the latest communication status associated with the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public new ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property to the ApprovedByEmployee entity, representing the employee who approved the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the ApprovedByEmployer entity, representing the employer who approved the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByUser entity, representing the user who created the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByUser entity, representing the user who modified the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByEmployee entity, representing the employee who created the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the CreatedByEmployer entity, representing the employer who created the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByEmployee entity, representing the employee who modified the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation property to the ModifiedByEmployer entity, representing the employer who modified the user blood glucose.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Represents a data transfer object for user blood glucose information, including its scale base and measurement context.
    /// </summary>
    public class UserBloodGlucoseCommonDto : UserBloodGlucoseCommonBase
    {
        /// <summary>
        /// The subcategory type associated with this user blood glucose entity.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// The subcategory associated with this user blood glucose entity.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// The user associated with this user blood glucose entity.
        /// </summary>
        public UserCommonShortDto? User { get; set; }

        /// <summary>
        /// The scale base associated with this user blood glucose entity.
        /// </summary>
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }

        /// <summary>
        /// The measurement context associated with this user blood glucose entity.
        /// </summary>
        public MeasurementContextCommonShortDto? MeasurementContext { get; set; }

        /// <summary>
        /// The privacy policy associated with this user blood glucose entity.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// consent entity associated with the proposer.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// consent entity associated with the transaction.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Represents the consent associated with the object for which consent is being tracked.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// Represents the action entity associated with the user blood glucose entity.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Represents the event entity associated with the user blood glucose entity.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Represents the activity entity associated with the user blood glucose entity.
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Represents the contract entity associated with the user blood glucose entity.
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Status entity representing the CurrentStatus of the user blood glucose
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Status entity representing the CurrentCommStatus of the user blood glucose
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the ApprovedByEmployee of the user blood glucose
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the ApprovedByEmployer of the user blood glucose
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// User entity representing the CreatedByUser of the user blood glucose
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// User entity representing the ModifiedByUser of the user blood glucose
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the CreatedByEmployee of the user blood glucose
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the CreatedByEmployer of the user blood glucose
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// EmployeePerson entity representing the ModifiedByEmployee of the user blood glucose
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// EmployerPerson entity representing the ModifiedByEmployer of the user blood glucose
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Represents a short data transfer object (DTO) for user blood glucose information.
    /// This class is used to encapsulate blood glucose data for a user in a simplified manner.
    /// </summary>
    public class UserBloodGlucoseCommonShortDto : UserBloodGlucoseCommonBase
    {
    }

    /// <summary>
    /// Represents the common model for user blood glucose information.
    /// </summary>
    public class UserBloodGlucoseCommonModel : UserBloodGlucoseCommonBase
    {
    }
}
