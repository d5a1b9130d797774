/*
 * Abstract column set shared by shipment delivery types: quantities, dates, route scope and
 * direction flags, party and consent keys, PostgreSQL geometry, timing, messaging metadata,
 * workflow and status keys, approval, versioning, synchronisation and audit identifiers.
 * ShipmentDeliveryCommon adds interface-typed navigations to it, ShipmentDeliveryCommonDto adds
 * short DTO summaries, and the Model and ShortDto types use it as it is. Besides the fixed
 * ConsentKey override it holds no logic, so nothing here enforces consistency between fields.
 * Several identity columns are generated by the database when a row is added.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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

public abstract class ShipmentDeliveryCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, 
                            IShipmentDelivery, INavigationAccessPath, IObjectConsentPath, 
                            ITransactionConsentPath, IProposerConsentPath, IBaseTracker, 
                            ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, 
                            ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, 
                            ITransactionStatus, IApprobationBase, IDataSynchronization, 
                            IUserBase, IEmployeeBase
{
	/// <summary>
	/// Reads always return the fixed key 40321, and the empty setter discards any assignment, so
	/// writing ConsentKey has no effect. ShipmentDetailCommonBase does the same with 40317.
	/// </summary>
	public override int ConsentKey { get => 40321; set { } }

	public Guid? SubcategoryTypeId { get; set; }

	/// <summary>
	/// ShipmentDeliveryNo, Version and SyncId are marked as generated by the database when a row is
	/// added, and EF Core reads the assigned numbers back after saving.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int ShipmentDeliveryNo { get; set; }

	public bool? IsLocationTracking { get; set; }

	/// <summary>
	/// Weight is optional but Volume is a non-nullable decimal, so a delivery saved without a
	/// volume stores 0.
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

	/// <summary>
	/// Courier, dispatcher, receiver and proposer each pair a consent identifier with the party's
	/// own identifier. The two are set separately, and this class does not tie them together.
	/// </summary>
	public Guid? CourierConsentId { get; set; }

	public Guid? CourierId { get; set; }

	/// <summary>
	/// IsLocal, IsNational and IsInternational (scope) and IsInbound, IsOutbound and IsBothWays
	/// (direction) are independent nullable booleans. Nothing here stops several being true at once
	/// or all being null.
	/// </summary>
	public bool? IsLocal { get; set; }

	public bool? IsNational { get; set; }

	public bool? IsInternational { get; set; }

	public bool? IsInbound { get; set; }

	public bool? IsOutbound { get; set; }

	public bool? IsBothWays { get; set; }

	public Guid? DispatcherConsentId { get; set; }

	public Guid? DispatcherId { get; set; }

	/// <summary>
	/// PickupAddressId and DeliveryAddressId are the only non-nullable relation keys in this class,
	/// so every stored delivery needs both.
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
	/// Route and ExtendedData are stored as PostgreSQL jsonb, so the strings must hold valid JSON
	/// for the database to accept them.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string? Route { get; set; }

	/// <summary>
	/// Locations are PostgreSQL points. Distance is a line segment between two points, not a
	/// numeric length, so any length has to be computed from it.
	/// </summary>
	public NpgsqlPoint? StartLocation { get; set; }

	public NpgsqlPoint? CurrentLocation { get; set; }

	public NpgsqlPoint? EndLocation { get; set; }

	public NpgsqlLSeg? Distance { get; set; }

	public Guid? GeoLocationId { get; set; }

	/// <summary>
	/// StartDateTime is required while EndDateTime and TimeDuration are optional. This class does
	/// not derive the duration from the two times.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime StartDateTime { get; set; }

	[DataType("timestamptz")]
	public DateTime? EndDateTime { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? TimeDuration { get; set; }

	public string? HLCTimeZone { get; set; }

	public int? NumberOfSlots { get; set; }

	public int? NumberOfShifts { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? Delay { get; set; }

	[Column(TypeName = "jsonb")]
	public string? ExtendedData { get; set; }

	/// <summary>
	/// The messaging fields from ExchangeName to ExpirationTime are plain stored values; no routing
	/// or publishing happens here.
	/// </summary>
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
	/// CurrentState is a plain int, unlike CurrentStatusId and CurrentCommStatusId, which are keys
	/// to related records.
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
	/// Timestamp is non-nullable and has no generation attribute, so it holds DateTime.MinValue
	/// unless code sets it.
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
