namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-venue record. It pairs sport and game references with
/// a venue and its consent id, and adds a venue count, a hired flag, link-in and link-out
/// references, a linking message and display settings. It adds IScheduleDimension to the base
/// interfaces of the game contract.
/// </summary>
public interface IGameVenue: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid? SportId           { get; set; }
    Guid? GameId            { get; set; }
    
    Guid? VenueConsentId     { get; set; }
    Guid? VenueId            { get; set; }
    /// <summary>
    /// NumberOfVenue is a non-nullable int with no declared range, so it reads as 0 when unset even
    /// if VenueId is set.
    /// </summary>
    int NumberOfVenue       { get; set; }
    bool? IsHired           { get; set; }

    Guid?   LinkInId                    { get; set; }
    Guid?   LinkOutId                   { get; set; }
    /// <summary>
    /// The linking message text and its nullable lingo key are separate values, and neither is
    /// required.
    /// </summary>
    string  LinkingMessage              { get; set; }
    int?    LinkingMessageLingoKey      { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
