using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

/** base classes **/
public abstract class UnitOfMeasurementCommonBase : MainSubCategoryBaseEntity, IUnitOfMeasurement
{
    #region Overridable  properties
    /// <summary>
    /// same as that of product and make
    /// the product cosent path consntNum is 19001
    /// the make catalogue consentNum is 19002
    /// the roduct catalogue consent path is 19003
    /// the transaction catalogue consent path is 19004
    /// the object catalogue consentt path is 19005
    ///18000,
    /// 19001 - product
    /// 19002 - make
    /// 19003 - productCatalogue
    /// 19004 - transactionCatalogue
    /// 19005 - objectCatalogue
    /// </summary>
    public override int ConsentKey
    {
        // Constant for every unit of measurement. A stored or assigned value never shows through
        // this getter.
        get => 20744;
        // Writes are swallowed, so mapping code that assigns ConsentKey does not fail.
        set { }
    }
    #endregion
    /// <summary>
    /// Id of the Subcategory
    /// can onlyy identify parent category but not sibling (another subcategory of the same parent category)
    /// </summary>
    public Guid? SubcategoryTypeId
    {
        get; set;
    }
    #region IUnitOfMeasurement implementation
    /// <summary>
    /// Unit ratio
    /// </summary>
    public decimal Unit
    {
        // decimal keeps ratios exact in base ten, so a value such as 0.1 is stored and compared
        // without the rounding a double would add. A new record starts at 0 until set.
        get; set;
    }
    /// <summary>
    /// Unit symbol
    /// </summary>
    public string Symbol
    {
        // This string is non-nullable, so EF Core maps it to a NOT NULL column and Symbol must be
        // assigned before saving.
        get; set;
    }
    /// <summary>
    /// Untis of measruement system
    /// </summary>
    public string SystemOfUnits
    {
        // Same NOT NULL rule as Symbol.
        get; set;
    }
    #endregion
    #region Icon/Infographic/ etc implementation
    #region Internal Data Structure (GUI)
    /// <summary>
    /// Hot data, will be rendered any type of reffering data Adapter
    /// </summary>
    public string? Icon
    {
        get; set;
    }
    
    /// <summary>
    /// This enum has no initializer, so it holds the zero value until set. CardView and
    /// Certification behave the same.
    /// </summary>
    public InfographicType Infographic
    {
        get; set;
    }
    
    /// <summary>
    /// This property indicate the View Model to be used when rendering a list of items
    /// </summary>
    public CardView CardView
    {
        get; set;
    }
    
    /// <summary>
    /// jsonb column: PostgreSQL rejects text that is not valid JSON and returns it normalized,
    /// without the original whitespace or key order. Null is stored as SQL NULL.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI
    {
        get; set;
    } = null;
    #endregion
    /// <summary>
    /// This property, ;RawData; can be used to store no mapable  data from the frontend
    /// it is a kind of internal Data Structure
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData
    {
        // Same jsonb rules as GUI. The null initializer only restates the default.
        get; set;
    } = null;
    #endregion
    #region IProposerConsentPath implementation
    /// <summary>
    /// <see cref="IProposerConsentPath"/>
    /// </summary>
    public Guid? ProposerConsentId
    {
        get; set;
    }
    
    /// <summary>
    /// <see cref="IProposerConsentPath"/>
    /// </summary>
    public Guid? ProposerId
    {
        get; set;
    }
    #endregion
    #region ITransactionConsentPath implementation
    public Guid? TransactionConsentId
    {
        get; set;
    }
    
    public Guid? TransactionId
    {
        get; set;
    }
    #endregion
    #region IObjectConsentPath implementation
    public Guid? ObjectConsentId
    {
        get; set;
    }
    
    public Guid? ObjectId
    {
        get; set;
    }
    #endregion
    #region ITransitRoute implementation
    /// <summary>
    /// The name of the exchange to which the safe outbox message will be published.
    /// OPTIONAL, can be empty
    /// MassTransit does not use topics, it shouldn't really matter which one you choose.
    /// set this field When You want to You publish fanout
    /// </summary>
    public string ExchangeName
    {
        // Required under EF Core's nullable reference type convention: it may be empty but must
        // not be null when saved. RoutingKey, Headers and MessageType below follow the same rule.
        get; set;
    }
    
    /// <summary>
    /// The routing key to use when publishing the message to RabbitMQ exchange.
    /// If the message is being sent to a queue, this address can be empty, and MassTransit will
    /// assume the routing key is the queue name.
    /// we need this field to filter fantout, direct and topic messages
    /// e.g "zennovik", "some.EmployerCreationResult", "hello.coucou" etc
    /// </summary>
    public string RoutingKey
    {
        get; set;
    }
    
    /// <summary>
    ///  Headers are key-value pairs of headers present in the original message and added by consumers that
    ///  used  SendContext.TimeToLive, SendContext.Persisted, SendContext.Durable, SendContext.SetScheduledTime,
    ///  or SendContext.SetRoutingKey which were then present and used to send new messages from the consumer.
    ///  They may contain correlation Ids and other custom key-value pairs to be used in message processing.
    ///  We save headers as a dictionnary in a key value string
    /// </summary>
    public string Headers
    {
        get; set;
    }
    
    /// <summary>
    /// the .Net type name of the message that is in the outbox
    /// we need this o ensure that the right bus back to the caller and transform it to the right type
    /// before sending it to the connected endpoints. Transformation is performed by mapping types in
    ///  InMessageContext interface which can contain the following:
    ///  - SupportedMessageTypes - the types in the message header used to serialize the message.
    ///  - StartTime
    ///  - DeliveryCount - retry count (as long as your transport supports it)
    ///  - RedeliveryCount - and delayed retry count (this one helps with endpoint mapping)
    ///  The rest of transitroute and Send MetaData
    /// </summary>
    public string MessageType
    {
        get; set;
    }
    
    /// <summary>
    /// When multiple messages are available in the outbox, the messages are published in descending priority
    /// order to allow for critical messages to be shipped first.
    /// </summary>
    public int? Priority
    {
        // In a descending PostgreSQL sort that does not say NULLS LAST, a null priority ranks
        // ahead of all numbered ones.
        get; set;
    }
    
    /// <summary>
    /// This fields specifies syntactically, where mass  transit should publish the message
    /// (to the queue from which the MDA Outbox is reading from)
    /// e.g "qm.Hub", "qm.hub.EventConsumer" etc
    /// </summary>
    public string? ReplyToQueue
    {
        get; set;
    }
    
    /// <summary>
    /// no exchange, no routing key
    /// <see cref="SendContext>
    /// true if the message was persisted; otherwise, false.
    /// </see>
    /// </summary>
    public bool? IsPersisted
    {
        get; set;
    }
    
    /// <summary>
    /// Expiration time-to-live; --> messages will be discarded
    /// <see cref="SendContext>
    /// the time the message is expiring and will be discarded
    /// </see>
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime
    {
        get; set;
    }
    #endregion
    #region ICorrelation implementation
    /// <summary>
    /// The key of the accounting item
    /// </summary>
    public int? AccountingKey
    {
        get; set;
    }
    
    public Guid? ParentCorrelationId
    {
        get; set;
    }
    
    public Guid? CorrelationId
    {
        get; set;
    }
    #endregion
    #region ITrack implementation
    /// <summary>
    /// Id of the tracking Number
    /// </summary>
    public Guid? TrackingNumber
    {
        get; set;
    }
    #endregion
    #region ISupplyChainBaseEntity implementation
    /// <summary>
    /// These are four independent nullable flags. Nothing in this class keeps them mutually
    /// exclusive, and for each one null is distinct from false.
    /// </summary>
    public bool? IsProducer
    {
        get; set;
    }
    
    public bool? IsDistributor
    {
        get; set;
    }
    
    public bool? IsRetailer
    {
        get; set;
    }
    public bool? IsCustomer
    {
        get; set;
    }
    #endregion
    #region ITransactionStatus implementation
    public int CurrentState
    {
        get; set;
    }
    
    public Guid? CurrentStatusId
    {
        get; set;
    }
    
    public Guid? CurrentCommStatusId
    {
        get; set;
    }
    
    public Certification Certification
    {
        get; set;
    }
    #endregion
    #region IApprobationBase implementation
    /// <summary>
    ///  IsRequisite: revision entries (approvable entities)
    /// can not be deleted, they are either adopted or rejected!!!
    /// </summary>
    public bool? IsRequisite
    {
        get; set;
    }
    /// <summary>
    /// IsApproved: indicate whether a holder of this entity approves this interface Object
    /// </summary>
    public bool? IsApproved
    {
        get; set;
    }
    
    /// <summary>
    /// ApprovedOn: the date on which this holder appproved the revision entry
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn
    {
        get; set;
    }
    
    /// <summary>
    /// ApprovedByEmployeeId: indicate Id of the approving employee
    /// </summary>
    public Guid? ApprovedByEmployeeId
    {
        get; set;
    }
    
    /// <summary>
    /// ApprovedByEmployerId: indicate Id of the approving Employer
    /// </summary>
    public Guid? ApprovedByEmployerId
    {
        get; set;
    }
    #endregion
    #region IDataSynchronization implementation
    /// <summary>
    /// Optimistic Lock
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version
    {
        // While left at 0, this is generated by the database on insert, and EF Core reads the
        // value back after saving. A non-zero value set in code is sent as it is.
        get; set;
    } = 0;
    /// <summary>
    /// Same insert rule as Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId
    {
        get; set;
    } = 0;
    /// <summary>
    /// IsBroadcast
    /// </summary>
    public bool IsBroadcast
    {
        get; set;
    } = false;
    /// <summary>
    /// TransferTime
    /// </summary>
    public DateTime Timestamp
    {
        // Unassigned, this is DateTime.MinValue, which is saved as it is.
        get; set;
    }
    /// <summary>
    /// IsDownload
    /// </summary>
    public bool IsDownload
    {
        get; set;
    } = false;
    /// <summary>
    /// IsDeltaServe
    /// </summary>
    public bool IsDeltaServe
    {
        get; set;
    } = false;
    #endregion
    #region IEmployeeBase
    public Guid? CreatedByEmployeeId
    {
        get; set;
    }
    
    public Guid? CreatedByEmployerId
    {
        get; set;
    }
    
    public Guid? ModifiedByEmployeeId
    {
        get; set;
    }
    
    public Guid? ModifiedByEmployerId
    {
        get; set;
    }
    #endregion
    /// <summary>
    /// Nullable, so null, true and false are three distinct states for queries.
    /// </summary>
    public bool? IsSystem
    {
        get; set;
    }
    /// <summary>
    /// These defaults apply only to records built in code. Loading from the database replaces them
    /// with the stored values.
    /// </summary>
    public NextNode NextNode
    {
        get; set;
    } = NextNode.WizLoop;
    public UiComponent UiComponent
    {
        get; set;
    } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay
    {
        get; set;
    } = DataDisplay.MultiView;
};

/// <summary>
/// Entity variant. The ForeignKey names tie each navigation to its scalar id in the base.
/// SubcategoryType and SubCategory share a target type, so without those names EF Core could not
/// tell the two relationships apart.
/// </summary>
public class UnitOfMeasurementCommon : UnitOfMeasurementCommonBase
{

    /// <summary>
    /// can onlyy identify parent category but not sibling (other subcategory of the same parent category)
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType
    {
        get; set;
    }
    
    
    #region Optional AND/OR required by derived Entity Objects
    /// <summary>
    /// the parentCategory Associated to this Item
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory
    {
        get; set;
    }
    /// <summary>
    /// <see cref="IProposerConsentPath"/>
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent
    {
        get; set;
    }
    
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent
    {
        get; set;
    }
    
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent
    {
        get; set;
    }
    
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus
    {
        get; set;
    }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus
    {
        get; set;
    }
    
    /// <summary>
    /// The approval, creation and modification navigations all point at employee or employer types.
    /// The explicit key names keep them as six distinct relationships.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee
    {
        get; set;
    }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer
    {
        get; set;
    }
    #region IEmployeeBase
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee
    {
        get; set;
    }
    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer
    {
        get; set;
    }
    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee
    {
        get; set;
    }
    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer
    {
        get; set;
    }
    #endregion
    #endregion
}
/// <summary>
/// Transfer variant. It gets the same scalar fields and the fixed ConsentKey through the base, and
/// its navigations are retyped as short DTOs so property names match the entity for mapping.
/// </summary>
public class UnitOfMeasurementCommonDto : UnitOfMeasurementCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType
    {
        get; set;
    }
    public SubCategoryCommonShortDto? SubCategory
    {
        get; set;
    }
    public ConsentCommonShortDto? ProposerConsent
    {
        get; set;
    }
    public ConsentCommonShortDto? TransactionConsent
    {
        get; set;
    }
    
    public ConsentCommonShortDto? ObjectConsent
    {
        get; set;
    }
    
    public Entities.StateManagement.StatusCommonShortDto? CurrentStatus
    {
        get; set;
    }
    public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus
    {
        get; set;
    }
    
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee
    {
        get; set;
    }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer
    {
        get; set;
    }
    #region IEmployeeBase
    public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee
    {
        get; set;
    }
    
    public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer
    {
        get; set;
    }
    
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee
    {
        get; set;
    }
    
    public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer
    {
        get; set;
    }
    #endregion
}
/// <summary>
/// Inherits every scalar field, the fixed ConsentKey and the defaults, with no navigations. The
/// model class below has the same shape.
/// </summary>
public class UnitOfMeasurementCommonShortDto : UnitOfMeasurementCommonBase { }
public class UnitOfMeasurementCommonModel : UnitOfMeasurementCommonBase { }
