/*
 * Holds the scalar columns of a national hub record for PostgreSQL through Entity Framework Core,
 * as an abstract base with no navigations of its own. It mirrors the international hub base: the
 * same routing, party, consent, geometry, messaging, correlation, workflow, approval and audit
 * columns. It adds its own consent key, weight, volume, shipment and expected delivery dates, uses
 * NumberOfParcel in place of TotalParcel, and has no comment fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement
{
    public abstract class NationalHubCommonBase : MainSubCategoryBaseEntity, INationalHub
    {
        /// <summary>
        /// The getter always returns 40302 and the setter ignores its value, so the key stays fixed
        /// for this type whatever a mapper or deserializer assigns.
        /// </summary>
        public override int ConsentKey { get => 40302; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Assigned by the database on insert and read back by EF Core after saving, as are Version
        /// and SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int NationalHubNo { get; set; }
        /// <summary>
        /// Weight may be null when unknown, but Volume and NumberOfParcel are non-nullable and
        /// start at 0, so a zero cannot be told apart from a value never set.
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal Volume { get; set; }
        [DataType("timestamptz")]
        public DateTime? ShipmentDate { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpectedDeliveryDate { get; set; }
        public int NumberOfParcel { get; set; }
        public Guid? FreightRouteId { get; set; }
        public Guid? TransportId { get; set; }
        public string? Barcode2D { get; set; }
        public Guid? CourierConsentId { get; set; }
        public Guid? CourierId { get; set; }
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }
        /// <summary>
        /// Both address ids are non-nullable, so each record carries a pickup and a delivery
        /// address reference, which is Guid.Empty if never assigned.
        /// </summary>
        public Guid PickupAddressId { get; set; }
        public Guid? ReceiverConsentId { get; set; }
        public Guid? ReceiverId { get; set; }
        public Guid DeliveryAddressId { get; set; }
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
        /// <summary>
        /// A jsonb column, so the string must parse as JSON when written; ExtendedData follows the
        /// same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A PostgreSQL line segment between two points, not a scalar distance.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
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
        /// <summary>
        /// CurrentState is a plain int that starts at 0, while status and comm status are held as
        /// references by id.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue rather than NULL.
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
}
