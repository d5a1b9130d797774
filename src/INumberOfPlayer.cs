/*
 * Declares a player-count entity built from eighteen base contracts, adding a level-of-play id,
 * display fields and attendee limits. An implementer must also supply every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface INumberOfPlayer : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    ITime,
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
    Guid? LevelOfPlayId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Both limits are non-nullable ints, and nothing here enforces MinAttendees at most
    /// MaxAttendees, so 10 and 2 would be accepted.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
