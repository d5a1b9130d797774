/*
 * Declares a maintenance-booking entity built from the same twenty-one base contracts as the
 * calendar booking. It adds a country id and omits that contract's shift-slot and leave flags. The
 * remaining message, flag, floating-time and attendee members match the calendar booking's.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IObjectMaintenanceBooking : IMainSubCategoryBaseEntityBase,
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
    IApprobationBase,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase,
    IScheduleDimension
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The country id is nullable, so a booking can exist without one.
    /// </summary>
    Guid? CountryId { get; set; }
    string? Message { get; set; }
    int? MessageLingoKey { get; set; }
    bool? IsDelivered { get; set; }
    bool? IsMessageRead { get; set; }
    bool? IsRoutineMaintenance { get; set; }
    /// <summary>
    /// Kept as a DateTimeOffset so the offset travels with the floating time.
    /// </summary>
    DateTimeOffset? TimeFloat {  get; set; }
    bool? IsFullDayBooking {  get; set; }
    bool? IsTimeSlotBlocked { get; set; }
    bool? IsOnEmergencyCall {  get; set; }
    bool? IsLocationTracking {  get; set; }
    bool? IsHoliday {  get; set; }
    /// <summary>
    /// As in the calendar booking, both limits always hold an int and nothing here orders them.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    bool? IsMultitask {  get; set; }
    bool? IsRemoteTask {  get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
