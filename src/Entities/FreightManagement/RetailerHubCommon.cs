/*
 * Defines how a retailer hub record is stored for Entity Framework Core over PostgreSQL, using
 * four classes built on one abstract base. RetailerHubCommonBase holds every scalar column: the
 * foreign key values, geometry, JSON and message fields. RetailerHubCommon adds navigation
 * properties, each bound to one of those keys by name. RetailerHubCommonDto replaces each
 * navigation with a short DTO of the same name, and the short DTO and model classes add nothing.
 * All four share the base, so a column added there appears in each of them at once.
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
/// The class is abstract, so only the subclasses below are created. It holds scalar values only and
/// no related objects, which lets the entity, DTO and model forms share it.
/// </summary>
public abstract class RetailerHubCommonBase : MainSubCategoryBaseEntity, IRetailerHub
{
    /// <summary>
    /// ConsentKey is fixed at 40300 for every instance. The getter returns the constant and the
    /// setter discards any assigned value, so a mapper or deserializer that sets it leaves it
    /// unchanged.
    /// </summary>
    public override int ConsentKey { get => 40300; set { } }
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// This column is marked as generated by the database on insert, so code normally reads it back
    /// after saving instead of choosing it. Version and SyncId below follow the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int RetailerHubNo { get; set; }

    /// <summary>
    /// Weight is nullable but Volume is not, so an unset volume is stored as 0 rather than null.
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
    /// Each party appears as a pair of keys. The ConsentId key has a navigation in
    /// RetailerHubCommon, while the matching Id key (here CourierId) is a bare value with no
    /// navigation.
    /// </summary>
    public Guid? CourierConsentId { get; set; }
    public Guid? CourierId { get; set; }

    /// <summary>
    /// The six scope and direction flags are separate nullable columns, so each can be true, false
    /// or null on its own.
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
    /// PickupAddressId and DeliveryAddressId are the only non-nullable Guids in this class, so
    /// every saved record carries both. An unset value is Guid.Empty, not null.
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
    /// This string is stored in a PostgreSQL jsonb column, so it must be valid JSON or the database
    /// rejects the write. ExtendedData below works the same way.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// These are PostgreSQL geometric points. Distance is a line segment with two endpoints, not a
    /// numeric length.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /// <summary>
    /// These fields from here down to ExpirationTime are plain nullable columns, and none of them
    /// has a navigation in RetailerHubCommon.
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
    /// CurrentState is a plain int with no navigation. CurrentStatusId and CurrentCommStatusId, by
    /// contrast, are bound to status objects in RetailerHubCommon.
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
    /// These flags and Timestamp are non-nullable, so a new instance starts with false and
    /// DateTime.MinValue.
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
/// This is the entity form. Each navigation names its scalar key as a string in [ForeignKey], and
/// that string must match a base property exactly, so renaming one side without the other breaks
/// the mapping.
/// </summary>
public class RetailerHubCommon : RetailerHubCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both point to ISubCategory but through different keys, so
    /// they are two separate relationships.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }



    [ForeignKey("FreightRouteId")]
    public IFreightRoute? FreightRoute { get; set; }

    [ForeignKey("TransportId")]
    public ITransport? Transport { get; set; }


    [ForeignKey("CourierConsentId")]
    public IConsent? CourierConsent { get; set; }


    [ForeignKey("DispatcherConsentId")]
    public IConsent? DispatcherConsent { get; set; }


    /// <summary>
    /// The key is non-nullable but the navigation is nullable, so the address object can be null
    /// when it has not been loaded, even though its key is set.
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

/// <summary>
/// This is the transfer form. Each navigation is replaced by a short DTO under the same property
/// name, so it lines up name for name with RetailerHubCommon.
/// </summary>
public class RetailerHubCommonDto : RetailerHubCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }



    public FreightRouteCommonShortDto? FreightRoute { get; set; }

    public TransportCommonShortDto? Transport { get; set; }


    public ConsentCommonShortDto? CourierConsent { get; set; }


    public ConsentCommonShortDto? DispatcherConsent { get; set; }


    public AddressCommonShortDto? PickupAddress { get; set; }


    public ConsentCommonShortDto? ReceiverConsent { get; set; }


    public AddressCommonShortDto? DeliveryAddress { get; set; }



    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    public ConsentCommonShortDto? ProposerConsent { get; set; }


    public ConsentCommonShortDto? TransactionConsent { get; set; }


    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }


    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }


    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// The class adds nothing to the base, so it carries the scalar columns only and no related
/// objects. The model class below is the same.
/// </summary>
public class RetailerHubCommonShortDto : RetailerHubCommonBase
{

}

public class RetailerHubCommonModel : RetailerHubCommonBase
{

}
