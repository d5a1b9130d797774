/*
 * Declares the property contract for a player scoreboard record: references to a game, a game
 * player and officials, and a unit-of-measure reference with a decimal amount. It also carries a
 * free-text score, predecessor and successor markers with link ids, and display fields. It
 * inherits IBaseTracker and ITimeDuration along with the common bases and holds no logic.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for a player scoreboard.
/// </summary>
public interface IPlayerScoreboard : 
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
    Nullable<Guid> GameId { get; set; } //GameId [R]
    Nullable<Guid> AdvisorId { get; set; } //AdvisorId [R]
    Nullable<Guid> ArbitratorId { get; set; } //ArbitratorId [R]
    Nullable<Guid> RefereeId { get; set; } //RefereeId [R]
    Nullable<Guid> GamePlayerId { get; set; } //GamePlayerId [R]
    Nullable<Guid> UoMId { get; set; } //UoMId [R]
    /// <summary>
    /// Unit is a non-nullable decimal that reads 0m when unset, while UoMId above may be null;
    /// nothing here ties the two together.
    /// </summary>
    decimal Unit { get; set; } //Unit
    /// <summary>
    /// Score is a string, so this interface does not constrain it to a number.
    /// </summary>
    string Score { get; set; } //Score
    Nullable<Guid> LinkInId { get; set; } //LinkInId
    Nullable<bool> IsPredecessor { get; set; } //IsPredecessor
    Nullable<bool> IsSuccessor { get; set; } //IsSuccessor
    Nullable<Guid> LinkOutId { get; set; } //LinkOutId
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
