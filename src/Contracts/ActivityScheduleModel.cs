/*
 * Settable implementation of IActivitySchedule that ties an activity and correlation id to a start
 * time, with an optional duration.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public class ActivityScheduleModel : IActivitySchedule
    {

        public Guid Id { get; set; }
        public int ConsentKey { get; set; }

        public Guid CorrelationId { get; set; }
        public Guid ActivityId { get; set; }
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Defaults to null so that an unset duration stays distinct from TimeSpan.Zero.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; } = null;


        /// <summary>
        /// Also defaults to null, meaning no value was given.
        /// </summary>
        public DateTime? EarlyStartDurationOffset { get; set; } = null;


        public bool UpdateChildActivities { get; set; }

    }
}
