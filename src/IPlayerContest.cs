/*
 * Declares the property contract for a player contest record: message text with an optional
 * integer key, flags for tracking and contest kind, attendee limits, inbound and outbound link
 * ids, country and season references and display fields. It inherits IBaseTracker and
 * ITimeDuration along with the common bases, and holds no logic.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a player contest.
/// </summary>
public interface IPlayerContest : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul,
    Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, IApprobationBase, IDataSynchronization,
    IUserBase, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    string Message { get; set; } //Message
    Nullable<int> MessageLingoKey { get; set; } //MessageLingoKey
    Nullable<bool> IsLocationTracking { get; set; } //IsLocationTracking
    /// <summary>
    /// MaxAttendees and MinAttendees are plain ints defaulting to 0; nothing here checks that the
    /// minimum does not exceed the maximum.
    /// </summary>
    int MaxAttendees { get; set; } //MaxAttendees
    int MinAttendees { get; set; } //MinAttendees
    Nullable<Guid> LinkInId { get; set; } //LinkInId
    Nullable<Guid> LinkOutId { get; set; } //LinkOutId
    Nullable<Guid> CountryId { get; set; } //CountryId [R]
    Nullable<Guid> SeasonId { get; set; } //SeasonId [R]
    /// <summary>
    /// The two contest-kind flags are independent Nullable&lt;bool&gt; values, so both may be true,
    /// and null means unset.
    /// </summary>
    Nullable<bool> IsMultiGamesContest { get; set; } //IsMultiGamesContest
    Nullable<bool> IsRemoteGamesContest { get; set; } //IsRemoteGamesContest
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
