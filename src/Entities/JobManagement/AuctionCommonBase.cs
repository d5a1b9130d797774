using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Auction

/// <summary>
/// AuctionCommonBase class, for entity Auction'
/// </summary>
public abstract class AuctionCommonBase : MainSubCategoryBaseEntity, IAuction
{
    /// <summary>
    /// The setter discards every write, so all auction variants share this fixed key. It is
    /// distinct from the one used by AcquiredData.
    /// </summary>
    public override int ConsentKey { get => 30205; set { } }

    #region Properties

    /// <summary>
    /// Parent category subcategories reference
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// from product or statemachine request
    /// </summary>
    public decimal? MinPrice { get; set; }

    /// <summary>
    /// from product or statemachine request
    /// </summary>
    public decimal? MaxPrice { get; set; }

    /// <summary>
    /// the highest bid wins (e.g., most jobs, workcapacity, of an offered product)
    /// </summary>
    public bool IsLowestWinner { get; set; }

    /// <summary>
    /// do we proceed provisionally until the payment is dome
    /// </summary>
    public bool? IsProvisionalSale { get; set; }

    /// <summary>
    /// Allows for image path
    /// </summary>
    public string? ImagePath { get; set; }

    /// <summary>
    /// Emoji icon
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Allows for Infographic
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Certified Legal Self Inclusion, Privacy Policy Document
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Granted consent to grant by the proposer to the other party
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// This has no navigation property in AuctionCommon. Only the consent ids carry navigations.
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Granted consent of the other party to grant the proposer
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// This has no navigation property in AuctionCommon.
    /// </summary>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Consent of the transaction object, in the form of a policy
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// This has no navigation property in AuctionCommon.
    /// </summary>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Non-nullable, so an unset auction starts at DateTime.MinValue. EndDateTime is nullable and
    /// is not computed in this type.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    /// <summary>
    /// calculate by StartDateTime + TimeDuration
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    /// <summary>
    /// timespan
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    /// <summary>
    /// Defaults to the standard-time name of the local zone on the host that constructs the object.
    /// Values can differ between hosts, and the name never shows daylight saving.
    /// </summary>
    public string HLCTimeZone { get; set; } = TimeZoneInfo.Local.StandardName;

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// TEXT Encoding info, (jsonb for postgres)
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; } = "{}";

    /// <summary>
    /// Name of the Exchang this message is destined for
    /// </summary>
    public string? ExchangeName { get; set; }

    /// <summary>
    /// Key by which the message will be routed to queues bound to the exchange
    /// </summary>
    public string? RoutingKey { get; set; }

    /// <summary>
    /// Allows for custom headers to be sent with the message
    /// </summary>
    public string? Headers { get; set; }

    /// <summary>
    /// It gets set by MassTransit if a content type is not explicitly set
    /// Allows bindings on the exchange to filter by message type and dropped at the exchange level
    /// should not be confused with or MessageBrokerClient(Producer).Push(message, messageType)
    /// </summary>
    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    /// <summary>
    /// Name of the queue which receives command response messages (e.g. PublishResult)
    /// </summary>
    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// if the message should expire from the queue (if it is not immediately delivered to a consumer), represents the time since message publishing.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary>
    /// to precisely track each (action, event, activity) to comparth.
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// These ids are optional. Null means the auction is not linked to any message flow.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// State Machine - Actions done in a process.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// State Machine - Events that could happen in a process.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// State Machine / production target - Work or Activity to be carried out within a project scope.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary>
    /// State Machine - Contract, Deal, Agreement(señal de comprar, vender, rentar) (contractLines - product delivery)
    /// </summary>
    public Guid? ContractId { get; set; }

    /// <summary>
    /// mass transit statemachine intance current state integer value Current(Saga)State
    /// </summary>
    public int CurrentState { get; set; }

    /// <summary>
    /// State Machine - Status, tied to the transaction, updated with each user event (Created, Provisional, Active, Approved, Pending, Sent, Deleted, Purged)
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Non-nullable enum. A new instance holds the enum's zero value until it is assigned.
    /// </summary>
    public Enums.Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Read together with ApprovedOn and the ApprovedBy ids. These fields are set independently.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity column assigned by the database on insert. Only trust it after the row has been
    /// saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Database-generated on insert, like Version. Code should read it back rather than set it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Sync flags default to false on a new instance.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable. It defaults to DateTime.MinValue if never assigned.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Audit references are all optional; the actor may be a user, an employee or an employer.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
#endregion
