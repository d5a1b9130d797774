namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-team-player record with attendee bounds and display
/// settings. Its base list matches the game-team contract except that it does not extend IUserBase.
/// </summary>
public interface IGameTeamPlayer : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// MaxAttendees and MinAttendees read as 0 when unset, and this interface declares no user or
    /// employee id of its own.
    /// </summary>
    int MaxAttendees    { get; set; }
    int MinAttendees    { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
