/*
 * Declares an operating-hour entity built from eighteen base contracts. It records a session start
 * and end, threshold and total durations, a country id and a separate time-zone string.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IObjectOperatingHour : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IFlexDataRoute,
    ITransitRoute,
    ICorrelation,
    ITrack,
    IMassTransitRoute,
    ITransactionStatus,
    IStateFul,
    IApprobationBase,
    IDataSynchronization,
    IVersion,
    IUserBase,
    IEmployeeBase,
    IScheduleDimension
{
    Guid? SubcategoryTypeId { get; set; }
    Guid? CountryId { get; set; }
    /// <summary>
    /// A plain DateTime carries no offset, so the zone must come from the separate HLCTimeZone
    /// string.
    /// </summary>
    DateTime? SessionStartDateTime { get; set; }
    DateTime? SessionEndDateTime { get; set; }
    /// <summary>
    /// Nothing ties TotalOperatingDuration to end minus start: a 08:00 to 17:00 session gives 9
    /// hours, yet any TimeSpan fits the total.
    /// </summary>
    TimeSpan? ThresholdOperatingDuration { get; set; }
    TimeSpan? TotalOperatingDuration { get; set; }
    string? HLCTimeZone { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
