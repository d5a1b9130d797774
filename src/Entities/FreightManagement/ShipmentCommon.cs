/*
 * Defines how a shipment record is stored for Entity Framework Core over PostgreSQL.
 * ShipmentCommonBase holds the scalar columns, including the same party, geometry, JSON and
 * message fields as the retailer hub base. It adds currency, seller, transit location and pricing
 * values. ShipmentCommon binds navigation properties to those keys by name through [ForeignKey],
 * so each key string must stay equal to the base property it names.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement;
/// <summary>
/// The class is abstract and holds scalar values only. ConsentKey below is fixed at 40316: the
/// getter returns the constant and the setter ignores any assigned value.
/// </summary>
public abstract class ShipmentCommonBase : MainSubCategoryBaseEntity, IShipment
{
    public override int ConsentKey { get => 40316; set { } }
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// This column is generated by the database on insert, as are Version and SyncId, so code reads
    /// it back after saving instead of assigning it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ShipmentNo { get; set; }

    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// TransitLocationConsentId has a navigation in ShipmentCommon, but TransitLocationId has none,
    /// like CourierId and the other bare Id keys.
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
    /// The two address keys are the only non-nullable Guids here, so every saved shipment carries
    /// both, and an unset one is Guid.Empty rather than null.
    /// </summary>
    public Guid PickupAddressId { get; set; }

    public Guid? ReceiverConsentId { get; set; }
    public Guid? ReceiverId { get; set; }

    public Guid DeliveryAddressId { get; set; }

    /// <summary>
    /// Price, Discount, Tax, Surcharge and AmountSubtotal are non-nullable decimals that default to
    /// 0. AmountSubtotal is stored as its own value, and nothing in this class derives it from the
    /// other four.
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
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }


    /// <summary>
    /// This is a jsonb column, so the string must be valid JSON for PostgreSQL to accept the write.
    /// ExtendedData below works the same way.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a PostgreSQL line segment with two endpoints, not a numeric length.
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
    /// CurrentState is a plain int with no navigation, while the two status keys below are bound to
    /// objects in ShipmentCommon.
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
    /// <summary>
    /// These fields are non-nullable, so a new instance starts with the flags false and Timestamp
    /// at DateTime.MinValue.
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

/// <summary>
/// This is the entity form of the shipment. It matches RetailerHubCommon, with Currency,
/// TransitLocationConsent and Seller navigations added.
/// </summary>
public class ShipmentCommon : ShipmentCommonBase
{
    /// <summary>
    /// These are two distinct relationships to ISubCategory, one through SubcategoryTypeId and one
    /// through SubCategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }


    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }


    [ForeignKey("TransitLocationConsentId")]
    public IConsent? TransitLocationConsent { get; set; }


    /// <summary>
    /// SellerId is a single key with no consent pair, unlike the courier, dispatcher and receiver
    /// parties.
    /// </summary>
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }

    [ForeignKey("FreightRouteId")]
    public IFreightRoute? FreightRoute { get; set; }

    [ForeignKey("TransportId")]
    public ITransport? Transport { get; set; }


    [ForeignKey("CourierConsentId")]
    public IConsent? CourierConsent { get; set; }


    [ForeignKey("DispatcherConsentId")]
    public IConsent? DispatcherConsent { get; set; }


    /// <summary>
    /// The key is always set, but the navigation can be null when the address has not been loaded.
    /// </summary>
    [ForeignKey("PickupAddressId")]
    public IAddress? PickupAddress { get; set; }


    [ForeignKey("ReceiverConsentId")]
    public IConsent? ReceiverConsent { get; set; }


    [ForeignKey("DeliveryAddressId")]
    public IAddress? DeliveryAddress { get; set; }


    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }


    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }


    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }


    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }


    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }


    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
