/*
 * Extends MessageStatus with an itinerary id, creation and completion times, and an optional name
 * and title.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public class ActivityMessageStatus : MessageStatus
    {
        public Guid ItineraryId { get; set; }


        public DateTime Created { get; set; }
        public DateTime Completed { get; set; }
        public string? Name { get; set; }
        public string? Title { get; set; }


    }
}
