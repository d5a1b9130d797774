namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Represents the base class for common sub-cat entities.
    /// </summary>
    public abstract class SubCategoryCommonBase : MainSubCategoryBaseEntity, ISubCategory,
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
        IEmployeeBase,
        IProprietorType
    {
        /// <summary>
        /// Gets the consent key for the cat.
        /// Always 20728; assignments are ignored.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.Subcategory; set { } }

        #region "SubCategory Properties"
        /// <summary>
        /// Gets or sets the ID of the sub-cat type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        #endregion
        #region "Model Properties"
        /// <summary>
        /// Gets or sets the model ID.
        /// </summary>
        public Guid? ModelId { get; set; }
        #endregion

        #region "URL Properties"
        /// <summary>
        /// Gets or sets the meta keywords for the cat.
        /// </summary>
        public NpgsqlTsVector MetaKeywords { get; set; }

        /// <summary>
        /// Gets or sets the normalized keywords for the cat.
        /// </summary>
        public NpgsqlTsVector NormalizedKeywords { get; set; }

        /// <summary>
        /// Gets or sets the normalization language key for the cat.
        /// </summary>
        public int? MetaKeywordsLingoKey { get; set; }
        #endregion

        #region "Basic API Routes Properties"
        /// <summary>
        /// Gets or sets the overloaded list API for the cat.
        /// Default value is null.
        /// </summary>
        public string? ListAPI { get; set; }

        /// <summary>
        /// Gets or sets the overloaded edit API URL for a cat.
        /// </summary>
        public string? EditAPI { get; set; }

        /// <summary>
        /// Gets or sets the overloaded Add API for the cat.
        /// </summary>
        public string? AddAPI { get; set; }

        /// <summary>
        /// Gets or sets the overloaded delete API for the cat.
        /// </summary>
        public string? DeleteAPI { get; set; }
        #endregion

        #region "SubCategory"
        /// <summary>
        /// Gets or sets a value indicating whether the cat represents a price.
        /// </summary>
        public bool? IsPrice { get; set; }

        /// <summary>
        /// Gets or sets the in-link ID.
        /// </summary>
        public Guid? LinkInId { get; set; }

        /// <summary>
        /// Gets or sets the out-link ID.
        /// </summary>
        public Guid? LinkOutId { get; set; }
    #endregion

        #region "GUI Properties"
        /// <summary>
        /// Gets or sets the image path for the cat.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets Icon for the cat.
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
        /// JSON. This is separate from GUI, which is also jsonb but belongs to the display group.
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
        /// flow that relies on them must set them first. They are independent of the MassTransit
        /// ids below, which are also nullable and never filled here.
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
        /// Gets the certification status of the cat.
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
        /// Gets or sets the ID of the employer who approved the cat.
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

        #region "Proprietoring"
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

        /// <summary>
        /// Each flag is a nullable bool with three states: null means the role was never set, and
        /// readers must not treat it as false. Several flags may be true at once. Only these four
        /// role flags are declared in this class, and they sit with the employee and employer audit
        /// ids rather than in a group of their own. Note also that this base implements
        /// IEmployeeBase but not IUserBase, so a subcategory records employee and employer ids for
        /// creation and change, but no user ids.
        /// </summary>
        public bool? IsSystem { get; set; }
        public bool? IsTrader { get; set; }
        public bool? IsSponsor { get; set; }
        public bool? IsPublicBody { get; set; }
        #endregion

        #region "SupplyChain"
        /// <summary>
        /// New instances start with these values, and a row loaded by EF Core gets the stored value
        /// instead. The same three defaults are used by the QR code and scale bases, so changing
        /// one here makes subcategories behave differently from those categories.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
        #endregion
    }
}
