using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Represents a common base class for QR code cates. Inherits from MainSubCategoryBaseEntity and contains shared properties.
    /// </summary>
    public abstract class QRCodeCommonBase : MainSubCategoryBaseEntity,
        IQRCode,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath,
        Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        ITransitRoute,
        Zennovik.Core.Domain.Interfaces.ICorrelation,
        Zennovik.Core.Domain.Interfaces.ITrack,
        ISupplyChainBaseEntity,
        IProprietorType,
        Zennovik.Core.Domain.Models.ITransactionStatus,
        Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase,
        IDataSynchronization,
        Zennovik.Core.Domain.Interfaces.IVersion,
        IUserBase,
        IEmployeeBase
    {
        /// <summary>
        /// Gets the Consent Key for this cat.
        /// Always 20746; assignments are ignored.
        /// </summary>
        public override int ConsentKey { get => 20746; set { } }

        #region "SubCategory Properties"
        /// <summary>
        /// Gets or sets the ID of the sub-cat type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        #endregion

        #region "QR Code Properties"
        /// <summary>
        /// Gets or sets the QR code for the cat.
        /// </summary>
        public string? QRCode { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of attendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        /// <summary>
        /// Gets or sets the minimum number of attendees.
        /// </summary>
        public int MinAttendees { get; set; }
        #endregion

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
        /// Gets or sets the GUI data.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
    #endregion

        #region "Access Control"
        /// <summary>
        /// Only PrivacyPolicyId and the three consent ids get navigations in QRCodeCommon.
        /// ProposerId, TransactionId and ObjectId are kept as bare ids in every class of this file.
        /// All seven are nullable, so a category may carry none of them.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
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

        #region "Proprietoring"
        /// <summary>
        /// Each flag is a nullable bool with three states: null means the role was never set, and
        /// readers must not treat it as false. Several flags may be true at once, since nothing
        /// here makes them exclusive.
        /// </summary>
        public bool? IsProducer { get; set; }
        public bool? IsDistributor { get; set; }
        public bool? IsRetailer { get; set; }
        public bool? IsCustomer { get; set; }
        public bool? IsSystem { get; set; }
        public bool? IsTrader { get; set; }
        public bool? IsSponsor { get; set; }
        public bool? IsPublicBody { get; set; }
        #endregion

        #region "SupplyChain"
        /// <summary>
        /// New instances, including the DTO, short DTO and model variants, start with these values.
        /// A row loaded by EF Core gets the stored value instead. Changing a default changes what
        /// every object built in code carries until it is assigned.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
        #endregion

        #region "State Management Foreign Key Properties"
        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the current status.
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
        /// Gets or sets the ID of the employer who approved the cat..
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
    }

    /// <summary>
    /// Represents a common QR code cat class that inherits from QRCodeCommonBase.
    /// </summary>
    public class QRCodeCommon : QRCodeCommonBase, IMainSubCategoryBaseEntity
    {
        #region "SubCategory Foreign Key Properties"
        /// <summary>
        /// Bound to SubcategoryTypeId, declared in QRCodeCommonBase. It is a second relationship to
        /// ISubCategory, so this key name and the one on SubCategory must stay different.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        /// <summary>
        /// The string must match a property name of this entity exactly. EF Core resolves it when
        /// the model is built, so renaming the key property without updating this text breaks the
        /// mapping. SubCategory and SubcategoryType both target ISubCategory, and this attribute is
        /// what keeps the two relationships on separate key columns.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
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
        /// Paired with TransactionConsentId only. TransactionId has no navigation and stays a bare
        /// id.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Paired with ObjectConsentId only. ObjectId has no navigation and stays a bare id.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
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
    /// Represents a DTO class for QR cat entities that inherits from QRCodeCommonBase.
    /// </summary>
    public class QRCodeCommonDto : QRCodeCommonBase
    {
        #region "SubCategory Foreign Key Objects"
        /// <summary>
        /// Short DTO summaries replace the entity interfaces so the DTO serialises as flat data.
        /// They are filled separately from the matching ids, so an id can be set while its object
        /// is still null.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        #endregion

        #region "Access Control"
        /// <summary>
        /// Same pattern for access control: each object mirrors one id, and nothing in this class
        /// keeps the object and the id in step.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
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
    /// Represents a DTO short version of a QR cat entity.
    /// Inherits from QRCodeCommonBase.
    /// </summary>
    public class QRCodeCommonShortDto : QRCodeCommonBase
    {
    }

    /// <summary>
    /// Represents a common QR code model.
    /// Inherits from the QRCodeCommonBase class.
    /// </summary>
    public class QRCodeCommonModel : QRCodeCommonBase
    {
    }
}
