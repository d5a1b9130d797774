using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

/** base classes **/
public abstract class BarcodeCommonBase : MainSubCategoryBaseEntity, IBarcode
{
    #region Overridable  properties
    
    /// <summary>
    /// same as that of product and make
    /// 18000,
    /// 19001 - product
    /// 19002 - make
    /// 19003 - productCatalogue
    /// 19004 - transactionCatalogue
    /// 19005 - objectCatalogue
    /// 19006 - Barcode
    /// </summary>
    public override int ConsentKey
    {
        // Constant for every barcode record, matching the barcode entry in the list above.
        get => 19006;
        // Assignments are dropped, so ConsentKey stays fixed even when a mapper or the database
        // supplies another value.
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
    /// <summary>
    /// Nullable, so the relationship to Make is optional.
    /// </summary>
    public Guid? MakeId
    {
        get; set;
    }
    #region IBarcode implementation
    /// <summary>
    /// The one dimensional barcode
    /// </summary>
    public string? Barcode1D
    {
        get; set;
    }
    /// <summary>
    /// The two dimensional barcode
    /// </summary>
    public string? Barcode2D
    {
        get; set;
    }
    /// <summary>
    /// This value must be secret to be entered or scanned manually
    /// </summary>
    public string? BarcodeValue
    {
        get; set;
    }
    /// <summary>
    /// for processing purposes only /all instances/
    /// </summary>
    public Guid ScaleBaseId
    {
        // This is a non-nullable Guid, so by EF Core convention the ScaleBase relationship is
        // required. Every saved barcode must reference an existing scale base row, and a new
        // record needs this set before saving.
        get; set;
    }
    /// <summary>
    ///which specific scale unit
    /// </summary>
    public int ScaleUnit
    {
        // Plain int: a new record reads 0 until assigned.
        get; set;
    }
    /// <summary>
    /// processing purposes only /all instances/
    /// but not nexcessary
    /// </summary>
    public int? UnitValue
    {
        get; set;
    }
    /// <summary>
    /// for processing purposes only
    ///  to  fast track  the unit navigation from anywhere in the nested ID
    /// </summary>
    public Guid? ParentBarcodeId
    {
        // Self-reference: the chain upward ends at a barcode whose ParentBarcodeId is null. The
        // type does not forbid a cycle, so code that walks parents should bound its depth.
        get; set;
    }
    public bool? IsFinalNode
    {
        get; set;
    }
    #endregion
    #region Icon/Infographic/ etc implementation
    #region Internal Data Structure GUI
    /// <summary>
    /// Hot data, will be rendered any type of reffering data Adapter
    /// </summary>
    public string ImagePath
    {
        // Unlike Icon, this string is non-nullable, so EF Core maps it NOT NULL and it must be set
        // before saving.
        get; set;
    }
    
    /// <summary>
    /// Hot data, will be rendered any type of reffering data Adapter
    /// </summary>
    public string? Icon
    {
        get; set;
    }
    
    public InfographicType Infographic
    {
        // This enum has no initializer, so it holds the zero value until set. Certification
        // behaves the same.
        get; set;
    }
    #endregion
    #endregion
    #region IProposerConsentPath implementation
    /// <summary>
    /// <see cref="IPrivacyPolicy"/>
    /// </summary>
    public Guid? PrivacyPolicyId
    {
        get; set;
    }
    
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
    /// <summary>
    /// This property, ;RawData; can be used to store no mapable  data from the frontend
    /// it is typically here to track device location where a catalogue hierarchical item
    /// has been created (save latitude and longitude data)
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData
    {
        // jsonb column: PostgreSQL accepts only valid JSON here, so location data must be written
        // as JSON text. It is returned normalized, without the original whitespace or key order.
        get; set;
    } = null;
    #region ITransitRoute implementation
    /// <summary>
    /// The name of the exchange to which the safe outbox message will be published.
    /// OPTIONAL, can be empty
    /// MassTransit does not use topics, it shouldn't really matter which one you choose.
    /// set this field When You want to You publish fanout
    /// </summary>
    public string ExchangeName
    {
        // Required column under the nullable reference type convention: it may be empty but must
        // not be null at save time. RoutingKey, Headers and MessageType follow the same rule.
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
        // In a descending PostgreSQL sort without NULLS LAST, rows with a null priority come
        // first.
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
    #region IMassTransitRoute implementation
    /// <summary>
    /// The Action Id
    /// </summary>
    public Guid? ActionId
    {
        // ActionId, EventId, ActivityId and ContractId are nullable, so each of the matching
        // relationships is optional.
        get; set;
    }
    
    /// <summary>
    /// The Event Id
    /// </summary>
    public Guid? EventId
    {
        get; set;
    }
    
    /// <summary>
    /// The Activity Id.
    /// </summary>
    public Guid? ActivityId
    {
        get; set;
    }
    
    /// <summary>
    /// The Contract Id. 
    /// </summary>
    public Guid? ContractId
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
        // Left at 0, this is generated by the database on insert, and EF Core reads it back. A
        // non-zero value set in code is sent instead.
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
        // This is neither nullable nor initialized, so when unassigned it saves as
        // DateTime.MinValue.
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
    #region IUserBase implementation
    /// <summary>
    /// Barcodes record authorship twice: once by user and once by employee or employer. Each id is
    /// set on its own, and nothing here keeps the two sets consistent.
    /// </summary>
    public Guid? CreatedByUserId
    {
        get; set;
    }
    
    public Guid? ModifiedByUserId
    {
        get; set;
    }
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
};

/// <summary>
/// Entity variant. Each ForeignKey attribute ties a navigation to its scalar id in the base.
/// Several navigations share target types (two subcategories, three consents, several employees and
/// employers), and the explicit names keep them as separate relationships.
/// </summary>
public class BarcodeCommon : BarcodeCommonBase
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
    
    [ForeignKey("MakeId")]
    public IMake? Make
    {
        get; set;
    }
    /// <summary>
    /// Because ScaleBaseId is a non-nullable Guid, this relationship is required even though the
    /// navigation is nullable. The navigation stays null unless it is loaded or assigned.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase
    {
        get; set;
    }
    /// <summary>
    /// Points back to the same barcode type. It is null for top-level barcodes and also whenever
    /// the parent was not loaded.
    /// </summary>
    [ForeignKey("ParentBarcodeId")]
    public IBarcode? ParentBarcode
    {
        get; set;
    }
    /// <summary>
    /// <see cref="IPrivacyPolicy"/>
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy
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
    
    [ForeignKey("ActionId")]
    public IAction? Action
    {
        get; set;
    }
    
    [ForeignKey("EventId")]
    public IEvent? Event
    {
        get; set;
    }
    
    [ForeignKey("ActivityId")]
    public IActivity? Activity
    {
        get; set;
    }
    
    [ForeignKey("ContractId")]
    public IContract? Contract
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
    #region IUserBase implementation
    /// <summary>
    /// These two user navigations sit beside the employee and employer ones. All of them use
    /// explicit key names, so EF Core does not pair them up by convention.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser
    {
        get; set;
    }
    
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser
    {
        get; set;
    }
    #endregion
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
