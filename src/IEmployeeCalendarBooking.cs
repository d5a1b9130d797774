/*
 * Contract for an employee calendar booking that links a service hour, an employee and a user. It
 * adds a message, booking state flags and attendee limits on top of the schedule, duration and
 * time contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IEmployeeCalendarBooking : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, ITimeDuration, ITime, ITransitRoute, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? ServiceHourId { get; set; }
        System.Guid? EmployeeId { get; set; }
        System.Guid? UserId { get; set; }
        string Message { get; set; }
        System.Int32? MessageLingoKey { get; set; }
        System.Boolean? IsDelivered { get; set; }
        System.Boolean? IsMessageRead { get; set; }
        System.Boolean? IsShiftSlot { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the UTC offset together with the time. It is nullable, so a booking
        /// may have none.
        /// </summary>
        System.DateTimeOffset? TimeFloat { get; set; }
        /// <summary>
        /// The state flags are all nullable bools, so each can be unset. The contract does not make
        /// any of them exclude another.
        /// </summary>
        System.Boolean? IsFullDayBooking { get; set; }
        System.Boolean? IsTimeSlotBlocked { get; set; }
        System.Boolean? IsLeave { get; set; }
        System.Boolean? IsOnEmergencyCall { get; set; }
        System.Boolean? IsLocationTracking { get; set; }
        System.Boolean? IsHoliday { get; set; }
        /// <summary>
        /// MinAttendees and MaxAttendees are plain ints with no link between them here. Any check
        /// that the minimum does not exceed the maximum lies outside this contract.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        System.Boolean? IsMultitask { get; set; }
        System.Boolean? IsRemoteTask { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
