using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WizardManagement;
/// <summary>
/// Shared field set for wizard records; the entity, the full transfer shape, the short view and the
/// model all inherit it, so a field added here appears in all four at once.
/// </summary>
public abstract class WizardCommonBase : MainSubCategoryBaseEntity, IWizard
{
    public Guid? WizardConsentId { get; set; }
    /// <summary>
    /// The consent key is fixed at 29007 for every wizard record; the setter discards whatever is
    /// assigned, so mapping or deserializing a different value leaves it unchanged.
    /// </summary>
    public override int ConsentKey { get { return 29007; } set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? AnswerConsentId { get; set; }
    public Guid? AnswerId { get; set; }
    public Guid? CombinationConsentId { get; set; }
    public Guid? CombinationId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public bool? IsTicket { get; set; }
    public bool? IsOffer { get; set; }
    public bool? IsHire { get; set; }
    public bool? IsWizard { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsSkill { get; set; }
    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #region Transit Route

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the text must be valid JSON when saved; an empty
    /// string is not valid JSON, while null is stored as null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }  //jsonb
    /// <summary>
    /// Identifies the publisher of the message. 
    /// </summary>
    public string? ExchangeName { get; set; }
    /// <summary>
    /// Used by the exchange to make routing decisions. Typically represents a subject or event (e.g., "user.created" or "invoice.paid") but can be whatever. 
    /// </summary>
    public string? RoutingKey { get; set; }
    /// <summary>
    /// A set of additional key-value pairs that the message broker will pass along with the message. This can be used to provide additional information to the consumer that is not part of the message body, such as OAuth credentials. 
    /// </summary>
    public string? Headers { get; set; }
    /// <summary>
    /// Describes the data within the Body. Often it is the full name of the CLR type that it came from.
    ///For Example:
    ///MassTransit.Transports.Memory.MemoryTransportMessage for an in-memory message.
    ///MassTransit.RabbitMqTransport.MessageBody for a RabbitMQ message.
    ///Microsoft.Azure.ServiceBus.OperationStore+MessageWrapper for an Azure Service Bus message.
    ///MassTransit.AmazonSQSTransport.SqsMessage for an AWS SQS message.
    ///MassTransit.EntityFrameworkCoreIntegration.Transport.EntityFrameworkMessage for an EF Core message.
    ///MassTransit.ActiveMqTransport.Contexts.JmsOutboundMessage for ActiveMQ (JMS) message.
    ///MassTransit.GrpcTransport.Contexts.GrpcMessage for a gRPC message..
    ///MassTransit.Internals.Tasks.Contexts.InMemoryTaskMessage for a message consumed from a Quartz.NET job.
    ///MassTransit.KafkaIntegration.KafkaMessage for an Apache Kafka message.
    ///MassTransit.RedisIntegration.RedisFutureMessage for a Redis future message.
    ///MassTransit.RedisIntegration.RedisMessage for a Redis message.
    ///MassTransit.Transformation.MemoryStreams.MemoryStreamMessage for a memory stream message..
    /// </summary>
    public string? MessageType { get; set; }
    /// <summary>
    /// The message priority, with 0 being the highest priority. Each broker transport may support a different value range for the priority. If the message priority is not supported by the transport, it may be ignored. You should not assume that message priority has support.
    /// </summary>
    public int? Priority { get; set; }
    /// <summary>
    /// The queue to respond Is the address were all consuner Responds to Sender
    /// </summary>
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Nullable like the other routing flags, so null means the persisted choice was never
    /// recorded, distinct from false.
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The time of the Expiration of the Request
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Lets a routed message carry a numeric accounting key alongside the correlation and tracking
    /// ids below.
    /// </summary>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// Parent and own correlation ids allow a chain of related messages to be linked back to the
    /// one that started it.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Plain int, not nullable, so a record that never had a state set reads as 0 rather than null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// Certification and Infographic are non-nullable enums, so an unset record holds the enum's
    /// zero value.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Marked as generated by the database on insert, so a value set in code before the first save
    /// is not what ends up stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Also generated by the database on insert, like Version; read it back after saving rather
    /// than assigning it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// The broadcast, download and delta flags are non-nullable bools, so they default to false
    /// when not set.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset timestamp is DateTime.MinValue; unlike ApprovedOn and
    /// ExpirationTime it carries no timestamptz hint.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// This is the employer id if the entity was created by an "employer" user.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    /// <summary>
    /// This is the employer id if the entity was modified by an "employer" user.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
}
/// <summary>
/// Database entity: each navigation below is tied by ForeignKey to a matching id property on the
/// base, so renaming an id means renaming the attribute string too.
/// </summary>
public class WizardCommon : WizardCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// This is Consent to the Corresponding Table
    /// </summary>
    [ForeignKey("WizardConsentId")]
    public IConsent? WizardConsent { get; set; }
    /// <summary>
    /// This is SubCategoryType to the Corresponding Table
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// This is SubCategory to the Corresponding Table
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// This is AnswerConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("AnswerConsentId")]
    public IConsent? AnswerConsent { get; set; }
    /// <summary>
    /// This is CombinationConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("CombinationConsentId")]
    public IConsent? CombinationConsent { get; set; }
    /// <summary>
    /// This is ClientConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; }
    /// <summary>
    /// This is PrivacyPolicy to the Corresponding Table
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// This is ProposerConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    /// <summary>
    /// This is TransactionConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    /// <summary>
    /// This is ObjectConsent to the Corresponding Table
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    /// <summary>
    /// This is Action to the Corresponding Table
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    /// <summary>
    /// This is Event to the Corresponding Table
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    /// <summary>
    /// This is Activity to the Corresponding Table
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    /// <summary>
    /// This is Contract to the Corresponding Table
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    /// <summary>
    /// This is CurrentStatus to the Corresponding Table
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    /// <summary>
    /// This is CurrentCommStatus to the Corresponding Table
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// This is ApprovedByEmployee to the Corresponding Table
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    /// <summary>
    /// This is ApprovedByEmployer to the Corresponding Table
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// This is CreatedByEmployee to the Corresponding Table
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    /// <summary>
    /// This is CreatedByEmployer to the Corresponding Table
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    /// <summary>
    /// This is ModifiedByEmployee to the Corresponding Table
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    /// <summary>
    /// This is ModifiedByEmployer to the Corresponding Table
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer shape: keeps every base field and swaps each navigation for its short view, so nesting
/// stops at one level.
/// </summary>
public class WizardCommonDto : WizardCommonBase
{
    /// <summary>
    /// This is WizardConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? WizardConsent { get; set; }
    /// <summary>
    /// This is SubcategoryType to the Corresponding Table
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// This is SubCategory to the Corresponding Table
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// This is AnswerConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? AnswerConsent { get; set; }
    /// <summary>
    /// This is CombinationConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? CombinationConsent { get; set; }
    /// <summary>
    /// This is ClientConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? ClientConsent { get; set; }
    /// <summary>
    /// This is PrivacyPolicy to the Corresponding Table
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    /// This is ProposerConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    /// <summary>
    /// This is TransactionConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    /// <summary>
    /// This is ObjectConsent to the Corresponding Table
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// This is Action to the Corresponding Table
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// This is Event to the Corresponding Table
    /// </summary>
    public EventCommonShortDto? Event { get; set; }
    /// <summary>
    /// This is Activity to the Corresponding Table
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    /// This is Contract to the Corresponding Table
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    /// This is CurrentStatus to the Corresponding Table
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    /// <summary>
    /// This is CurrentCommStatus to the Corresponding Table
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// This is ApprovedByEmployee to the Corresponding Table
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    /// This is ApprovedByEmployer to the Corresponding Table
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    /// <summary>
    /// This is CreatedByEmployee to the Corresponding Table
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    /// <summary>
    /// This is CreatedByEmployer to the Corresponding Table
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    /// <summary>
    /// This is ModifiedByEmployee to the Corresponding Table
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    /// <summary>
    /// This is ModifiedByEmployer to the Corresponding Table
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Short view adds nothing; it exposes only the ids and scalar fields, with no related records.
/// </summary>
public class WizardCommonShortDto : WizardCommonBase
{

}
/// <summary>
/// Model with exactly the base fields and no related records.
/// </summary>
public class WizardCommonModel : WizardCommonBase
{

}
