namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Interface for seating capacity in travel and event management core entities
    /// </summary>
    public interface ISeatingCapacity
    {
        /// <summary>
        /// Amalgamates the configured contents of a seat into one seat composition
        /// </summary>
        Guid? SeatCompositionId { get; set; }
        int? TotalCompositeSeats { get; set; }
        /// <summary>
        /// Required counts sit beside nullable ones, so an unset TotalNumberOfSeats or
        /// ConfirmedSeats reads as 0.
        /// </summary>
        int TotalNumberOfSeats { get; set; }
        int? ReservedSeats { get; set; }
        int ConfirmedSeats { get; set; }

        /// <summary>
        /// Ensure you dont implement in a gateway
        /// this would make AvailableSeating in terms of number of literal unconfigured
        /// seats. 
        /// </summary>
        int AvailableSeats { get; set; }
        bool? IsTravelSeat { get; set; } //turn off compare fault

    }
}
