/*
 * Abstract column set for shipment detail types, built like ShipmentDeliveryCommonBase but with a
 * different mix of fields. It adds a transit location consent and party, a seller key, and pricing
 * amounts. It drops the timing fields, with ITimeDuration and ITime absent from its interface
 * list. The rest is shared with the delivery base: route scope and direction flags, party and
 * consent keys, PostgreSQL geometry, jsonb data, messaging metadata, workflow and status keys,
 * approval, versioning, synchronisation and audit identifiers. Besides the fixed ConsentKey
 * override, it holds only stored properties, and no value is calculated or checked against
 * another.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MassTransit;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public abstract class ShipmentDetailCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
	                          IShipmentDetail, INavigationAccessPath, IObjectConsentPath,
							  ITransactionConsentPath, IProposerConsentPath, IBaseTracker,
							  ICorrelation, ITrack, IVersion, IStateFul,
							  IFlexDataRoute, ITransitRoute, IMassTransitRoute,
							  ITransactionStatus, IApprobationBase, IDataSynchronization,
							  IUserBase, IEmployeeBase
{
	/// <summary>
	/// Reads always return 40317 and the empty setter ignores assignments, which sets detail rows
	/// apart from deliveries, which use 40321.
	/// </summary>
	public override int ConsentKey { get => 40317; set { } }

	public Guid? SubcategoryTypeId { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int ShipmentDetailNo { get; set; }

	/// <summary>
	/// The transit location pair, together with SellerId, exists only on shipment details, not on
	/// deliveries.
	/// </summary>
	public Guid? TransitLocationConsentId { get; set; }

	public Guid? TransitLocationId { get; set; }

	public bool? IsLocationTracking { get; set; }

	public decimal? Weight { get; set; }

	public decimal Volume { get; set; }

	public Guid? SellerId { get; set; }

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
	/// PickupAddressId and DeliveryAddressId are the only non-nullable relation keys here, as in
	/// the delivery base.
	/// </summary>
	public Guid PickupAddressId { get; set; }

	public Guid? ReceiverConsentId { get; set; }

	public Guid? ReceiverId { get; set; }

	public Guid DeliveryAddressId { get; set; }

	/// <summary>
	/// Price, Discount, Tax, Surcharge and AmountSubtotal are independent stored amounts.
	/// AmountSubtotal is not computed from the others here, so whatever sets them must keep them
	/// consistent.
	/// </summary>
	public decimal Price { get; set; }

	public decimal Discount { get; set; }

	public decimal Tax { get; set; }

	public decimal Surcharge { get; set; }

	public decimal AmountSubtotal { get; set; }

	public string? ImagePath { get; set; }

	public string? Icon { get; set; }

	public InfographicType Infographic { get; set; }

	public Guid? PrivacyPolicyId { get; set; }
	/// <summary>
	/// Each consent path pairs a consent identifier with the identifier of its proposer,
	/// transaction or object, and every one of them is optional.
	/// </summary>
	public Guid? ProposerConsentId { get; set; }
	public Guid? ProposerId { get; set; }
	public Guid? TransactionConsentId { get; set; }
	public Guid? TransactionId { get; set; }
	public Guid? ObjectConsentId { get; set; }
	public Guid? ObjectId { get; set; }

	[Column(TypeName = "jsonb")]
	public string? Route { get; set; }

	public NpgsqlPoint? StartLocation { get; set; }

	public NpgsqlPoint? CurrentLocation { get; set; }

	public NpgsqlPoint? EndLocation { get; set; }

	/// <summary>
	/// Distance is a PostgreSQL line segment between two points, not a numeric length.
	/// </summary>
	public NpgsqlLSeg? Distance { get; set; }

	public Guid? GeoLocationId { get; set; }

	/// <summary>
	/// Route and ExtendedData are jsonb columns and must hold valid JSON text.
	/// </summary>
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

	/// <summary>
	/// Version and SyncId, like ShipmentDetailNo, are database-generated identity values that are
	/// read back after insert rather than set by code.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// IsBroadcast, IsDownload and IsDeltaServe are plain booleans that default to false, and
	/// Timestamp is DateTime.MinValue until code sets it.
	/// </summary>
	public bool IsBroadcast { get; set; }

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
