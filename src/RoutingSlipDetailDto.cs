/*
 * Adds related event, future builder, itinerary, consent and user DTOs to the routing slip detail
 * base, and exposes the result through several routing and key interfaces.
 */
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain;

public class RoutingSlipDetailDto : RoutingSlipDetailBase, ITransitRoute, IKey, IMassTransitRoute, IUserBase
{
    /// <summary>
    /// Each default! only silences nullable warnings; these references stay null until set.
    /// </summary>
    public EventShortDto Event { get; set; } = default!;
    public FutureBuilderShortDto FutureBuilder { get; set; } = default!;

    public ConsentShortDto ProposerConsent { get; set; } = default!;

    public ItineraryShortDto ParentItinerary { get; set; } = default!;

    public ItineraryDto Itinerary { get; set; } = default!;
    public  ConsentShortDto ObjectConsent { get; set; } = default !;

    public UserShortDto CreatedByUser { get; set; } = default!;

    public UserShortDto ModifiedByUser { get; set; } = default!;

}
