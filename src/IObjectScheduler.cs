/*
 * Declares a scheduler entity built from seventeen base contracts. It adds a schedule date and
 * interval, attendee limits, an occurrence count and recurrence flags.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IObjectScheduler : IMainSubCategoryBaseEntityBase,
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
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    Guid? ScheduleDateId { get; set; }
    int MaxAttendees { get; set; }
    Guid? ScheduleIntervalId { get; set; }
    int MinAttendees { get; set; }
    /// <summary>
    /// A non-nullable int stored apart from IsRecurring, so a count above 1 can coexist with
    /// IsRecurring false or null.
    /// </summary>
    int NumberOfOccurrence { get; set; }
    string? ImagePath {  get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsObjectScheduler {  get; set; }
    bool? IsRecurring { get; set; }

}
