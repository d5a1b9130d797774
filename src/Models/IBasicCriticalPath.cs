#nullable disable

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Basic CriticalPath properties.
    /// Represents an interface for implementing the Critical Path Method (CPM) algorithm.
    /// This interface defines the properties required for tracking the early and late start/finish times, 
    /// duration, and float of each activity in the project network.
    /// https://projectmanagement.bemyappstore.com/articles/implementing-critical-path-method-cpm-mathematical-model
    /// https://en.wikipedia.org/wiki/Critical_path_method
    /// https://thedigitalprojectmanager.com/project-management/critical-path-analysis/
    /// </summary>
    public interface IBasicCriticalPath
    {
        /// <summary>
        /// Gets or sets the earliest possible start time for this element.
        /// </summary>
        DateTime EarlyStart { get; set; }

        /// <summary>
        /// Gets or sets the earliest possible finish time for this element.
        /// </summary>
        DateTime EarlyFinish { get; set; }

        /// <summary>
        /// Gets or sets the latest possible start time for this element without delaying the project.
        /// </summary>
        DateTime LateStart { get; set; }

        /// <summary>
        /// Gets or sets the latest possible finish time for this element without delaying the project.
        /// </summary>
        DateTime LateFinish { get; set; }

        /// <summary>
        /// Gets or sets the estimated duration to complete this element.
        /// </summary>
        TimeSpan Duration { get; set; }

        /// <summary>
        /// Gets the float time for this element.  
        /// Represents as the difference between the late start time and early start time of the element.
        /// </summary>
        TimeSpan Float { get; }
    }

    /// <summary>
    /// Represents the critical path of a project. Custom designated for Quartz and IBM BPM.
    /// </summary>
    public interface ICriticalPath : IBasicCriticalPath, ITimeDuration, IDurationCriticalPath
    {
        /// <summary>
        /// Gets or sets the offset in relation to the early start time.
        /// </summary>
        TimeSpan? EarlyStartDurationOffset { get; set; }

        /// <summary>
        /// Gets or sets the quartz early time remainder.
        /// This is used to calculate the remaining time until the quartz early time is reached.
        /// </summary>
        TimeSpan? QuartzEarlyTimeRemainder { get; set; }

        /// <summary>
        /// Gets or sets the cron expression for duration-based scheduling.
        /// https://www.freeformatter.com/cron-expression-generator-quartz.html
        /// </summary>
        string CronExpression { get; set; }

        /// <summary>
        /// Indicator for quartz scheduling.
        /// </summary>
        bool? IsUserControlledScheduling { get; set; }
    }

    /// <summary>
    /// Custom designated for Quartz and IBM BPM.
    /// Represents the critical path duration.
    /// </summary>
    public interface IDurationCriticalPath
    {
        /// <summary>
        /// Gets or sets the earliest possible start duration.
        /// </summary>
        TimeSpan EarlyStartDuration { get; set; }

        /// <summary>
        /// Gets or sets the earliest possible finish duration.
        /// </summary>
        TimeSpan EarlyFinishDuration { get; set; }

        /// <summary>
        /// Gets or sets the latest possible start duration.
        /// </summary>
        TimeSpan LateStartDuration { get; set; }

        /// <summary>
        /// Gets or sets the latest possible finish duration.
        /// </summary>
        TimeSpan LateFinishDuration { get; set; }

        /// <summary>
        /// Represents the float time for this element.  
        /// </summary>
        TimeSpan DurationFloat { get; }
    }
}
