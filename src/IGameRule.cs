namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-rule record holding sport and game references, a
/// message with its lingo key, and display settings. Its base-interface list matches the
/// prize-award contract.
/// </summary>
public interface IGameRule: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// SportId and GameId are both nullable, so a rule may reference a sport, a game, both or
    /// neither.
    /// </summary>
    Guid?   SportId         { get; set; }
    Guid?   GameId          { get; set; }

    /// <summary>
    /// Message is text kept next to the nullable MessageLingoKey, and either may be absent.
    /// </summary>
    string  Message            { get; set; }
    int?    MessageLingoKey     { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
