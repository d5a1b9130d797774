namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-venue-facility record. It holds a game reference, a
/// facility and its consent id, a facility count, a hired flag, link references with a linking
/// message, an inline thumbnail and display settings. It extends both IPrimaryDecisionBox and
/// IScheduleDimension on top of the game contract's base interfaces.
/// </summary>
public interface IGameVenueFacility: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IPrimaryDecisionBox, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// GameId is the only parent reference declared here; unlike the game-venue contract there is
    /// no VenueId or SportId property of its own.
    /// </summary>
    Guid? GameId            { get; set; }

    /// <summary>
    /// Thumbnail keeps image bytes inline, and may be null, next to the separate ImagePath string.
    /// </summary>
    byte[]  Thumbnail       { get; set; }

    Guid? FacilityConsentId  { get; set; }
    int NumberOfFacility    { get; set; }
    Guid? FacilityId         { get; set; }

    bool? IsHired                   { get; set; }

    Guid?   LinkInId                    { get; set; }
    Guid?   LinkOutId                   { get; set; }
    string  LinkingMessage              { get; set; }
    int?    LinkingMessageLingoKey      { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
