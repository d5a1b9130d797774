/*
 * Describes one travel route linked to a parent route, a child route and an operator. Nullable
 * flags mark transit hubs, endpoints, public transport, direction and air, road or rail travel.
 * The abstract base carries all columns; the persisted subclass adds the sub-category navigation,
 * while the DTO and model subclasses add nothing.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement;
public abstract class TravelRouteCommonBase : MainSubCategoryBaseEntity, ITravelRoute {
    public override int ConsentKey { get => (int)ConsentKeyEnum.TravelRoute; set { } }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int TravelRouteNo { get; set; }
    public Guid? TravelRouteTypeId { get; set; }
    /// <summary>
    /// The parent link may be null, but the child link is a required Guid. A child identifier is
    /// therefore always stored, while the parent may be absent.
    /// </summary>
    public Guid? ParentTravelRouteId { get; set; }
    public Guid ChildTravelRouteId { get; set; }
    public Guid RouteOperatorConsentId { get; set; }
    public Guid? RouteOperatorId { get; set; }
    /// <summary>
    /// Each flag is a nullable bool, so it has three states: true, false, or null when never set.
    /// </summary>
    public bool? IsTransitHub { get; set; }
    public bool? IsStartEndLocation { get; set; }
    public bool? IsPublicTransport { get; set; }
    /// <summary>
    /// Indicates whether the travel route is an outbound route.
    /// </summary>
    public bool? IsOutbound { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsAirTravel { get; set; }
    public bool? IsRoadTravel { get; set; }
    public bool? IsRailTravel { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class TravelRouteCommon : TravelRouteCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class TravelRouteCommonDto : TravelRouteCommonBase {
}
public class TravelRouteCommonShortDto : TravelRouteCommonBase {
}
public class TravelRouteCommonModel : TravelRouteCommonBase {
}
