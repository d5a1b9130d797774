/*
 * Declares the property contract for a player's sport segment record: references to a game, team
 * and game player, integer segment counters and display fields. It shares every member and base
 * interface with IPlayerGameSegment but remains a distinct type.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for player sport segments.
/// </summary>
public interface IPlayerSportSegment : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul,
    Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, IApprobationBase, IDataSynchronization,
    IUserBase, IEmployeeBase
{
    /// <summary>
    /// Spelled SubCategoryTypeId with a capital C, which C# treats as a different name from
    /// SubcategoryTypeId.
    /// </summary>
    Nullable<Guid> SubCategoryTypeId { get; set; } //SubCategoryTypeId [R]
    Nullable<Guid> GameId { get; set; } //GameId [R]
    Nullable<Guid> TeamId { get; set; } //TeamId [R]
    Nullable<Guid> GamePlayerId { get; set; } //GamePlayerId [R]
    /// <summary>
    /// These counters are plain ints that read 0 when unset; no bounds are enforced here.
    /// </summary>
    int CurrentSegmentNo { get; set; } //CurrentSegmentNo
    int SegmentSize { get; set; } //SegmentSize
    int OngoingSegmentTracking { get; set; } //OngoingSegmentTracking
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
