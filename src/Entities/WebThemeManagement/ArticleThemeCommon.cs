using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement;

/// <summary>
/// Shared field set for article theme blocks; the entity, transfer shape, short view and model all
/// inherit it.
/// </summary>
public abstract class ArticleThemeCommonBase : MainSubCategoryBaseEntity, IArticleTheme
{
    /// <summary>
    /// The consent key is fixed at 10302; the setter ignores assigned values, so it cannot be
    /// changed per record.
    /// </summary>
    public override int ConsentKey { get { return 10302; } set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Free text with no format check here; any uniqueness or slug format rule must be enforced
    /// elsewhere.
    /// </summary>
    public string? URLSlug { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? ArticleLinkingId { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// Pairs with Description as an optional translation key; both may be null independently.
    /// </summary>
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; }
    /// <summary>
    /// Sizing values are plain nullable ints with no range check here, so negative or over 100
    /// percent widths are not rejected by this type.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    /// <summary>
    /// Minimum and maximum viewport sizes are not checked against each other; a minimum above the
    /// maximum is accepted.
    /// </summary>
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    public string? Contents { get; set; }
    /// <summary>
    /// Optional translation key paired with Contents, independent of whether Contents is null.
    /// </summary>
    public int? ContentsLingoKey { get; set; }
    /// <summary>
    /// The four Html fields are unbounded nullable strings; none is stored as jsonb, so HtmlJson is
    /// not validated as JSON by the column type.
    /// </summary>
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #region MassTransit Route

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the text must be valid JSON when saved; null is
    /// stored as null.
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
    /// Nullable, so null means the persisted choice was never recorded, distinct from false.
    /// </summary>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// The time of the Expiration of the Request
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Plain int, so an unset state reads as 0; the status ids below are nullable and may be
    /// absent.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset record holds the enum's zero value.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Generated by the database on insert; a value assigned before the first save is not what ends
    /// up stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Generated by the database on insert; read it back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// Non-nullable flags that default to false when not set.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset timestamp is DateTime.MinValue and carries no timestamptz hint.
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
/// Database entity: navigations are tied by ForeignKey to id properties on the base, so renaming an
/// id means updating the attribute string too.
/// </summary>
public class ArticleThemeCommon : ArticleThemeCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// This is SubcategoryType to the Corresponding Table
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// This is SubCategory to the Corresponding Table
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// This is Make to the Corresponding Table
    /// </summary>
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }
    /// <summary>
    /// This is ArticleLinking to the Corresponding Table
    /// </summary>
    [ForeignKey("ArticleLinkingId")]
    public Zennovik.Core.Domain.ILinkingKey? ArticleLinking { get; set; }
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
/// Transfer shape: replaces each navigation with its short view so nesting stops at one level.
/// </summary>
public class ArticleThemeCommonDto : ArticleThemeCommonBase
{
    /// <summary>
    /// This is SubcategoryType to the Corresponding Table
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// This is SubCategory to the Corresponding Table
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// This is Make to the Corresponding Table
    /// </summary>
    public MakeCommonShortDto? Make { get; set; }
    /// <summary>
    /// This is ArticleLinking to the Corresponding Table
    /// </summary>
    public LinkingKeyCommonShortDto? ArticleLinking { get; set; }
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
/// Short view adds nothing; only the ids and scalar fields travel.
/// </summary>
public class ArticleThemeCommonShortDto : ArticleThemeCommonBase
{

}
/// <summary>
/// Model with exactly the base fields and no related records.
/// </summary>
public class ArticleThemeCommonModel : ArticleThemeCommonBase
{

}
