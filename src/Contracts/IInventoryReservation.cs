/*
 * Reserves a quantity of an object at a geographic location, optionally narrowed to a batch or
 * stock detail.
 */
using Zennovik.Core.Domain.Interfaces;
using System.Net.WebSockets;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IInventoryReservation
    {
        Guid ObjectId { get; set; }
        int Quantity { get; set; }
        Guid GeoLocationId { get; set; }

        Guid? BatchId { get; set; }
        Guid? StockDetailId { get; set; }
        DateTime? ReservationDate { get; set; }
    }
}
