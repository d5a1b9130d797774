using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

/** base classes **/
public abstract class UiMessageCommonBase : MainSubCategoryBaseEntity, IUiMessage
{
    #region Overridable properties
    public override int ConsentKey
    {
        // Returns this constant whatever was stored or assigned, so every UI message reports the
        // same consent key.
        get => 20707;
        // Writes are accepted and silently discarded rather than thrown, so mappers and
        // materialization that assign ConsentKey keep working but never change it.
        set { }
    }
    #endregion
    #region IUiMessage implementation
    /// <summary>
    /// the Id of  SubCategory Type
    /// can onlyy identify parent category but not sibling (other subcategory of the same parent category)
    /// </summary>
    public Guid? SubcategoryTypeId
    {
        get; set;
    }
    
    public string? Message
    {
        get; set;
    }
    
    public int? MessageLingoKey
    {
        get; set;
    }
    // Outbox Message
    /// <summary>
    /// IsDelivered, IsMessageRead, ImagePath, Icon, Infographic, CardView, GUI are hot properties
    /// </summary>
    public bool? IsDelivered
    {
        // Null stays distinct from an explicit false here, so a check for false skips records
        // whose delivery was never recorded. IsMessageRead behaves the same.
        get; set;
    }
    
    public bool? IsMessageRead
    {
        get; set;
    }
    
    public string? ImagePath
    {
        get; set;
    }
    
    public string? Icon
    {
        get; set;
    }
    
    /// <summary>
    /// This non-nullable enum has no initializer, so a new record carries the enum's zero value
    /// until something sets it. CardView and Certification behave the same.
    /// </summary>
    public InfographicType Infographic
    {
        get; set;
    }
    
    public CardView CardView
    {
        get; set;
    }
    
    /// <summary>
    /// Stored as jsonb, so PostgreSQL parses the text on write and rejects anything that is not
    /// valid JSON. Null is allowed. The value comes back normalized, without the original
    /// whitespace or key order.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI
    {
        get; set;
    }
    #endregion
    #region IProposerConsentPath implementation
    /// <summary>
    /// <see cref="IProposerConsentPath"/>// 1
    /// </summary>
    public Guid? ProposerConsentId
    {
        get; set;
    }
    
    /// <summary>
    /// <see cref="IProposerConsentPath"/>// 2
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
        // With nullable reference types in use, EF Core maps a non-nullable string to a NOT NULL
        // column. This must be assigned before saving: it may be empty but not null.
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
        // Same NOT NULL rule as ExchangeName. A new record leaves this null until it is assigned.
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
        // Same NOT NULL rule. An empty header set still needs a non-null value.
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
        // Same NOT NULL rule as the other routing strings.
        get; set;
    }
    
    /// <summary>
    /// When multiple messages are available in the outbox, the messages are published in descending priority
    /// order to allow for critical messages to be shipped first.
    /// </summary>
    public int? Priority
    {
        // If the outbox sorts this column descending in PostgreSQL without NULLS LAST, rows with a
        // null priority come out ahead of every numbered one.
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
        // This is generated by the store on insert. EF Core treats the default 0 as unset, lets
        // the database fill it and reads the number back. A non-zero value set in code is sent
        // instead.
        get; set;
    } = 0;
    /// <summary>
    /// Same insert rule as Version: leave it at 0 on new records so the database assigns it.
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
        // This is neither nullable nor initialized, so an unassigned value is DateTime.MinValue,
        // and that is what gets saved.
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
    /// These initializers only shape records created in code. When EF Core loads a row, it
    /// overwrites them with the stored values.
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
/// Entity variant. Each ForeignKey attribute ties a navigation to a scalar id from the base.
/// SubcategoryType and SubCategory share a target type, so without explicit names EF Core could not
/// tell the two relationships apart.
/// </summary>
public class UiMessageCommon : UiMessageCommonBase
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
    /// The approval, creation and modification navigations all target employee or employer types.
    /// The explicit key names keep them as six separate relationships.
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
/// Transfer variant. It inherits every scalar field and the fixed ConsentKey, and repeats the
/// navigation names with short DTO types so name-based mapping from the entity lines up. It has no
/// ForeignKey attributes, so it defines no relationships.
/// </summary>
public class UiMessageCommonDto : UiMessageCommonBase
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
/// Carries every scalar field of the base, including the fixed ConsentKey, but no navigations. The
/// model class below has the same shape.
/// </summary>
public class UiMessageCommonShortDto : UiMessageCommonBase { }
public class UiMessageCommonModel : UiMessageCommonBase { }
