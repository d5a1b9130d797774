/*
 * Short booked luggage DTO that carries only the inherited base columns.
 */
namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class BookedLuggageCommonShortDto : BookedLuggageCommonBase
    {
    }
}
