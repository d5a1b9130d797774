using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Represents a common base class for cat entities.
    /// Inherits from the MainSubCategoryBaseEntity class.
    /// </summary>
    public abstract class ScaleBaseCommonBase : MainSubCategoryBaseEntity,
        IScaleBase,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        IFlexDataRoute,
        ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation,
        Zennovik.Core.Domain.Interfaces.ITrack,
        IMassTransitRoute,
        Zennovik.Core.Domain.Models.ITransactionStatus,
        Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase,
        IDataSynchronization,
        Zennovik.Core.Domain.Interfaces.IVersion,
        IUserBase,
        IEmployeeBase
    {
        /// <summary>
        /// Gets the consent key for the cat.
        /// Always 20743; assignments are ignored.
        /// </summary>
        public override int ConsentKey { get => 20743; set { } }

        #region "SubCategory Properties"
        /// <summary>
        /// Gets or sets the ID of the sub-cat type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets the unit of measurement ID.
        /// </summary>
        public Guid? UoMId { get; set; }

        /// <summary>
        /// Gets or sets the unit value.
        /// </summary>
        public decimal UnitValue { get; set; }
        #region "GUI Properties"
        /// <summary>
        /// Gets or sets the image path for the cat.
        /// </summary>
        public string? ImagePath { get; set; }
        /// <summary>
        /// Nullable text stored next to ImagePath. This class enforces no format on it.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the infograph type.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the card view type.
        /// </summary>
        public CardView CardView { get; set; }

        /// <summary>
        /// Gets or sets the GUI data as a string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
    #endregion

        #region "Access Control"
        /// <summary>
        /// Gets or sets the privacy policy ID.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the proposer consent ID.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the proposer ID.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the transaction consent ID.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the transaction ID.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the object consent ID.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the object ID.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL jsonb column through Npgsql, so the text must be valid JSON or
        /// the database rejects the write. Use null for "no data"; an empty string is not valid
        /// JSON. Unlike GUI, this column sits in the access-control group and is present on scales
        /// and subcategories but not on QR codes.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion

        #region "TransitRoute"
        /// <summary>
        /// MQ: Gets or sets the exchange name.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// MQ: Gets or sets the routing key.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// MQ: Gets or sets the headers.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// MQ: Gets or sets the message type.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// MQ: Gets or sets the priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// MQ: Gets or sets the reply-to queue.
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// MQ: Message was persisted before at time of publishing.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// MQ: Gets or sets the expiration time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Keys: Optional, used for capability, billing, operation-capability, etc.
        /// </summary>
        public int? AccountingKey { get; set; }
        #endregion

        #region "Tracking"
        /// <summary>
        /// Nothing in this class generates these values. All three stay null until assigned, so any
        /// flow that relies on them must set them first.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region "MassTransit"
        /// <summary>
        /// Action Id.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Event Id.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Activity Id.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Contract Id.
        /// </summary>
        public Guid? ContractId { get; set; }
        #endregion

        #region "State Management Foreign Key Properties"
        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the current status ID.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the current communication status ID.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region "Approbation"
        /// <summary>
        /// Gets the certification status of the entity.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets requirement to be approved.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the cat is approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date and time when approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who approved the cat.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who approved the record.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion
        #region "DataSynchronization"
        /// <summary>
        /// Gets or sets the version of this Entity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the synchronization ID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the cat is broadcasted.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the cat has been downloaded.
        /// </summary>
        public bool IsDownload { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether the cat both uploaded and downloaded.
        /// </summary>
        public bool IsDeltaServe { get; set; } = false;
        #endregion

        #region "End User"
        /// <summary>
        /// Gets or sets the ID of the user who created the cat.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the user who modified the cat.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who created the cat.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who created the cat.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who modified the cat.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who modified the cat.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        #region "SupplyChain"
        /// <summary>
        /// New instances, including the DTO, short DTO and model variants, start with these values.
        /// A row loaded by EF Core gets the stored value instead. A changed default alters every
        /// object built in code until it is assigned.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
        #endregion
    }

    /// <summary>
    /// Represents a common cat class that extends the ScaleBaseCommonBase class.
    /// </summary>
    public class ScaleBaseCommon : ScaleBaseCommonBase, IMainSubCategoryBaseEntity
    {
        #region "SubCategory Foreign Key Properties"
        /// <summary>
        /// Bound to SubcategoryTypeId, declared in ScaleBaseCommonBase. It is a second relationship
        /// to ISubCategory next to SubCategory, so the two key names must stay different.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// The string must match a property name exactly. EF Core resolves it at model build, so a
        /// renamed key property without an updated string breaks the relationship.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        #endregion

        #region "UnitOfMeasurement Foreign Key Properties"
        /// <summary>
        /// UnitValue is a non-nullable decimal while UoMId is nullable. A new scale therefore holds
        /// UnitValue 0 with no linked unit, and a value read without this navigation has no unit
        /// attached. For example, UnitValue 2.5 means nothing until UoM says what it counts.
        /// </summary>
        [ForeignKey("UoMId")]
        public IUnitOfMeasurement? UoM { get; set; }
        #endregion

        #region "Access Control"
        /// <summary>
        /// Resolved through PrivacyPolicyId. While that id is null, no policy is linked.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three navigations below all target IConsent. Each names its own id column because,
        /// with several navigations to one type, EF Core conventions cannot tell which consent key
        /// belongs to which navigation.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Paired with TransactionConsentId only. TransactionId has no navigation here.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Paired with ObjectConsentId only. ObjectId has no navigation here.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion

        #region "MassTransit"
        /// <summary>
        /// Action.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Event.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Activity.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// Contract.
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        #endregion

        #region "State Management Foreign Key Properties"
        /// <summary>
        /// Gets or sets the current status.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current communication status.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        #endregion

        #region "Approbation"
        /// <summary>
        /// Gets or sets the employee who approved the cat.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who approved the cat.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion
        #region "End User"
        /// <summary>
        /// Gets or sets the user who created the cat.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the user who modified the cat.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the employee who created the cat.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who created the cat.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the employee who modified the cat.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who modified the cat.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Represents a common DTO class for cat entities.
    /// </summary>
    public class ScaleBaseCommonDto : ScaleBaseCommonBase
    {
        #region "SubCategory Foreign Key Objects"
        /// <summary>
        /// Short DTO summaries replace the entity interfaces so the DTO serialises as flat data.
        /// Each is filled separately from its id, and nothing here keeps the two in step.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        #endregion

        #region "UnitOfMeasurement Foreign Key Objects"
        /// <summary>
        /// Filled separately from UoMId, so a DTO can carry the id with a null unit summary. Code
        /// reading UnitValue from a DTO should not assume this object is present.
        /// </summary>
        public UnitOfMeasurementCommonShortDto? UoM { get; set; }
        #endregion

        #region "Access Control"
        /// <summary>
        /// Each object mirrors one access-control id. Proposer, transaction and object ids have no
        /// summary object and travel as ids only.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        #endregion

        #region "MassTransit"
        /// <summary>
        /// Action.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Event.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Activity.
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Contract.
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }
        #endregion

        #region "State Management Foreign Key Properties"
        /// <summary>
        /// Gets or sets the current status.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current communication status.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion

        #region "Approbation"
        /// <summary>
        /// Gets or sets the employee who approved the cat.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who approved the cat.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion
        #region "End User"
        /// <summary>
        /// Gets or sets the user who created the record.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the user who modified the record.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the employee who created the record.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who created the record.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the employee who modified the record.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who modified the record.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Represents a short DTO class for cat entities, extending the <see cref="ScaleBaseCommonBase"/> class.
    /// </summary>
    public class ScaleBaseCommonShortDto : ScaleBaseCommonBase
    {
    }

    /// <summary>
    /// Represents a model class for cat entities.
    /// </summary>
    public class ScaleBaseCommonModel : ScaleBaseCommonBase
    {
    }
}
