namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Only StartDateTime is required; the end time, duration and delay may each be left null
    /// independently.
    /// </summary>
    public interface ITime
    {
        /// <summary>
        /// Gets or sets the start date and time.
        /// </summary>
        DateTime StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the end date and time.
        /// </summary>
        DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the time duration.
        /// </summary>
        TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Gets or sets the HLC (Hybrid Logical Clock) time zone.
        /// </summary>
        string HLCTimeZone { get; set; }

        /// <summary>
        /// Gets or sets the delay.
        /// </summary>
        TimeSpan? Delay { get; set; }
    }
}
