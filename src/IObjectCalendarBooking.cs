/*
 * Declares a calendar-booking entity built from twenty-one base contracts, including the duration,
 * time and schedule-dimension ones. It adds a message with its lingo key, delivery and read flags,
 * many booking-kind flags, a floating time, and attendee limits. An implementer must also supply
 * every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IObjectCalendarBooking : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IBaseTracker,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITimeDuration,
    ITime,
    IFlexDataRoute,
    ITransitRoute,
    IMassTransitRoute,
    ITransactionStatus,
    IScheduleDimension,
    IApprobationBase,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The message text and its lingo key are separate nullable values, so either may be present
    /// without the other.
    /// </summary>
    string? Message { get; set; }
    int? MessageLingoKey {  get; set; }
    bool? IsDelivered { get; set; }
    bool? IsMessageRead { get; set; }
    bool? IsRoutineMaintenance { get; set; }
    bool? IsShiftSlot {  get; set; }
    /// <summary>
    /// A DateTimeOffset, so the UTC offset is kept with the time, unlike the plain DateTime values
    /// used elsewhere.
    /// </summary>
    DateTimeOffset? TimeFloat {  get; set; }
    /// <summary>
    /// Each booking kind is its own nullable flag, so nothing here stops a booking from being
    /// marked as both leave and holiday.
    /// </summary>
    bool? IsFullDayBooking {  get; set; }
    bool? IsTimeSlotBlocked { get; set; }
    bool? IsLeave {  get; set; }
    bool? IsOnEmergencyCall {  get; set; }
    bool? IsLocationTracking {  get; set; }
    bool? IsHoliday {  get; set; }
    /// <summary>
    /// Non-nullable ints with no check that MinAttendees is at most MaxAttendees.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    bool? IsMultitask {  get; set; }
    bool? IsRemoteTask { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
