namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-gear record: display settings, an inline thumbnail as
/// raw bytes and a privacy-policy reference on top of the shared base interfaces. Unlike the game
/// contract it leaves out ITimeDuration while keeping ITime, and it adds IPrimaryDecisionBox.
/// </summary>
public interface IGameGear: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Thumbnail holds image bytes directly as an array, which may be null, alongside the separate
    /// ImagePath string.
    /// </summary>
    byte[]  Thumbnail       { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
