/*
 * Records one transport handled by a courier, with nullable flags for local, national,
 * international and inbound scope. The abstract base holds all columns; only the persisted
 * subclass adds the sub-category navigation.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement;
public abstract class TravelTransportCommonBase : MainSubCategoryBaseEntity, ITravelTransport {
    public override int ConsentKey { get => (int)ConsentKeyEnum.TravelTransport; set { } }

    public Guid? TravelTransportTypeId { get; set; }
    public Guid TransportId { get; set; }
    /// <summary>
    /// The courier consent is a required Guid, while the courier's own id may stay null.
    /// </summary>
    public Guid CourierConsentId { get; set; }
    public Guid? CourierId { get; set; }
    /// <summary>
    /// These flags are separate nullable columns and nothing here makes them exclusive. A shipment
    /// may have several set true at once, or none.
    /// </summary>
    public bool? IsLocalShipment { get; set; }
    public bool? IsNationalShipment { get; set; }
    public bool? IsInternationalShipment { get; set; }
    public bool? IsInboundShipment { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class TravelTransportCommon : TravelTransportCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class TravelTransportCommonDto : TravelTransportCommonBase {
}
public class TravelTransportCommonShortDto : TravelTransportCommonBase {
}
public class TravelTransportCommonModel : TravelTransportCommonBase {
}
