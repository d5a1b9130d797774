/*
 * Declares the calendar breakdown used by schedule entities: a year, optional parts from day of
 * year down to minute of hour, interval, occurrence, frequency, an unavailability flag and a cron
 * expression string.
 */
using System;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IScheduleDimension : IKey
    {
        #region IScheduleDimension Properties
        /// <summary>
        /// Year is the only non-nullable part, so every other field may be left unset.
        /// </summary>
        int Year { get; set; }
        int? DayOfYear { get; set; }
        Month? MonthOfYear { get; set; }
        int? WeekOfYear { get; set; }
        int? DayOfMonth { get; set; }
        DayOfWeek? DayOfWeek { get; set; }
        int? HourOfDay { get; set; }
        int? MinOfHour { get; set; }
        int? Interval { get; set; }
        int? Occurrence { get; set; }
        SchedulingFrequency? Frequency { get; set; }
        bool? IsUnavailable { get; set; }
        string CronExpression { get; set; }
        #endregion
    }
}
