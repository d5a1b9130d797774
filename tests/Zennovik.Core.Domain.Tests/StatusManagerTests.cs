using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Tests;

// Job 11: Event and Itinerary start with empty lists of routing-slip steps; a status mapper keeps
// its own consent key.
public class StatusManagerTests
{
    [Fact]
    public void Event_and_itinerary_start_with_empty_step_lists()
    {
        Assert.Empty(new Event().RoutingSlipDetails);
        Assert.Empty(new Itinerary().ItineraryActivities);
    }

    [Fact]
    public void Status_mapper_keeps_its_own_consent_key()
    {
        BaseEntity mapper = new StatusMapperShortDto();
        mapper.ConsentKey = 1;
        Assert.Equal(29201, mapper.ConsentKey);
    }
}
