/*
 * Holds the shared scalar fields of a regional hub record, inherited by the entity, the model and
 * both DTO shapes so they stay alike field for field. Columns use Npgsql types for PostgreSQL:
 * points and a line segment for locations, jsonb strings for route and extended data, and
 * database-generated numbers for the hub number, version and sync id. Fields are grouped by the
 * interface they serve, as the inline markers show.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public abstract class RegionalHubCommonBase : MainSubCategoryBaseEntity, IRegionalHub
{
    /// <summary>
    /// The getter always returns 40301 and the setter discards the value, so every regional hub
    /// reports the same consent key whatever is assigned.
    /// </summary>
    public override int ConsentKey { get => 40301; set {} }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked as generated by the database on insert, like Version and SyncId below.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int RegionalHubNo { get; set; }
    public decimal? Weight { get; set; }
    /// <summary>
    /// Volume is required while Weight may be null, so a zero volume and a missing volume cannot be
    /// told apart.
    /// </summary>
    public decimal Volume { get; set; }
    [DataType("timestamptz")]
    public DateTime? ShipmentDate { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpectedDeliveryDate { get; set; }
    public int NumberOfParcel { get; set; }
    public Guid? FreightRouteId { get; set; }
    public Guid? TransportId { get; set; }
    public string Barcode2D { get; set; }
    public Guid? CourierConsentId { get; set; }
    public Guid? CourierId { get; set; }
    /// <summary>
    /// Nullable flags give three states for each scope and direction: true, false or unset, and
    /// nothing here keeps them mutually exclusive.
    /// </summary>
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }
    public Guid? DispatcherConsentId { get; set; }
    public Guid? DispatcherId { get; set; }
    public Guid PickupAddressId { get; set; }
    public Guid? ReceiverConsentId { get; set; }
    public Guid? ReceiverId { get; set; }
    public Guid DeliveryAddressId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Stored as a jsonb column but typed as string, so the JSON is not parsed or checked by this
    /// class.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a line segment between two points, not a numeric length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    //IStateFul
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    //ITransactionStatus
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    //IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is non-nullable and lacks the timestamptz mark that the other dates carry.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
