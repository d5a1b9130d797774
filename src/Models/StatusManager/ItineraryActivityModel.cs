/*
 * Empty subclass that gives ItineraryActivityBase a distinct type in the model namespace.
 */
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Models.StatusManager
{
    public class ItineraryActivityModel
        : ItineraryActivityBase
    {
    }
}
