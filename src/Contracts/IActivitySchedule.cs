using MassTransit;
using System.Net.WebSockets;

namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Message that sets the start time and duration of one activity within a correlation.
    /// </summary>
    public interface IActivitySchedule : IKey
    {
        Guid CorrelationId { get; set; }

        Guid ActivityId { get; set; }

        /// <summary>
        /// Does not work like delayed message with respect to sessionContainer,
        /// ChangeTask doesnot apply the start time to sessionContainer
        /// in this case you are responsible to start with current session start time
        /// </summary>
        DateTime StartTime { get; set; }
        TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Declared as a DateTime instead of a TimeSpan despite the name Offset, so it is a point
        /// in time.
        /// </summary>
        DateTime? EarlyStartDurationOffset { get; set; }
        /// <summary>
        /// When true, the change is requested for child activities as well.
        /// </summary>
        bool UpdateChildActivities { get; set; }
    }
}
