namespace Zennovik.Core.Domain.Interfaces
{
   /// <summary>
    /// Represents a time interface that includes start, end, and by duration.
    /// </summary>
    public interface ITimeDuration : ITime
    {
        /// <summary>
        /// Gets or sets the number of slots.
        /// </summary>
        int? NumberOfSlots { get; set; }

        /// <summary>
        /// Gets or sets the number of shifts.
        /// </summary>
        int? NumberOfShifts { get; set; }
    }
}
