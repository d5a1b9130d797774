/*
 * Empty subclass that gives ItineraryActivityBase a distinct type in the DTO namespace.
 */
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Models.DTOs.StateManagement
{
    public class ItineraryActivityDto
        : ItineraryActivityBase
    {
    }
}
