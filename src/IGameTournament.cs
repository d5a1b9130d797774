namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-tournament record. It holds a message with its lingo
/// key, a location-tracking flag, attendee bounds, link-in and link-out references, multi-task and
/// remote-task flags, and display settings. It extends the same base interfaces as the game
/// contract.
/// </summary>
public interface IGameTournament: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    string  Message            { get; set; }
    int?    MessageLingoKey    { get; set; }

    /// <summary>
    /// IsLocationTracking, IsMultiTask and IsRemoteTask are nullable, so each can be unset as well
    /// as true or false, while the attendee bounds default to 0.
    /// </summary>
    bool?   IsLocationTracking  { get; set; }
    int     MaxAttendees        { get; set; }
    int     MinAttendees        { get; set; }

    Guid?   LinkInId                { get; set; }
    Guid?   LinkOutId               { get; set; }
    bool?   IsMultiTask              { get; set; }
    bool?   IsRemoteTask             { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
