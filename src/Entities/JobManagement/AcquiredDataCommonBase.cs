using NetTopologySuite.Geometries;
using Npgsql.NameTranslation;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredDataCommonBase class, for entity 'AcquiredData'
/// </summary>
public abstract class AcquiredDataCommonBase : MainSubCategoryBaseEntity, IAcquiredData
    , IMassTransitRoute
{
    #region Properties
    /// <summary>
    /// The setter discards every write, so this key stays fixed for all AcquiredData variants. It
    /// differs from the key on AuctionCommonBase, so copying values between the two types never
    /// carries it across.
    /// </summary>
    public override int ConsentKey { get => 30208; set { } }

    /// <summary>
    /// Optional link to the SubcategoryType navigation. This is separate from SubCategoryId, though
    /// both point at a sub-category.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    public string? BarcodeValue { get; set; }

    /// <summary>
    /// Non-nullable, unlike the other foreign keys here. Every row must point at a ScaleBase, which
    /// matches the non-null ScaleBase navigation in AcquiredDataCommon.
    /// </summary>
    public Guid ScaleBaseId { get; set; }

    public int ScaleUnit { get; set; }

    public int? UnitValue { get; set; }

    /// <summary>
    /// Stored as jsonb, so a non-null value must be valid JSON text or PostgreSQL rejects the
    /// write. Null leaves the column empty.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? TaskData { get; set; }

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
    /// These flags are nullable, so null (not set) is a third state distinct from false.
    /// </summary>
    public bool? IsForm { get; set; }

    public bool? IsApparatus { get; set; }

    public bool? IsSignal { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Granted consent to grant by the proposer to the other party
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Unlike ProposerConsentId, this has no navigation property on the entity.
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Granted consent of the other party to grant the proposer
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Consent of the transaction object, in the form of a policy
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Flex Mobility Route, tuple list of Id + Description + number + tuple list of Id + Description
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// Navigation properties NetTopologySuite.Geometries.Point as NpgsqlPoint.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    /// <summary>
    /// Navigation properties NetTopologySuite.Geometries.Point as NpgsqlPoint.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }

    /// <summary>
    /// Navigation properties NetTopologySuite.Geometries.Point as NpgsqlPoint.
    /// </summary>
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Navigation properties NetTopologySuite.Geometries.LineString as NpgsqlLSeg.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    /// <summary>
    /// There is no matching navigation property on AcquiredDataCommon.
    /// </summary>
    public Guid? GeoLocationId { get; set; }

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
    /// Defaults to the standard-time name of the time zone on the host that creates the object.
    /// Objects built on hosts with different zone settings therefore start with different values,
    /// and the name never reflects daylight saving.
    /// </summary>
    public string HLCTimeZone { get; set; }= TimeZoneInfo.Local.StandardName;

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
    public string? MessageType {get; set; }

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
    /// Correlation and tracking ids are all optional. Null means the record is not tied to a
    /// message flow.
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
    /// Non-nullable enum. A new instance holds the enum's zero value until it is set.
    /// </summary>
    public Enums.Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Read together with ApprovedOn and the two ApprovedBy ids. Nothing here keeps them
    /// consistent.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity column. The database assigns the value on insert, and it is only meaningful after
    /// the row has been saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Also database-generated on insert, like Version. Code should read it back rather than assign
    /// it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable. If it is never assigned, it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Audit references are optional; the creator may be a user, an employee or an employer.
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
