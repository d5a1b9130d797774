namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a prize-award record linked to a game. It holds an award and
/// its consent id, a count, multi-prize and cash-prize flags, a message with its lingo key, and
/// display settings. It extends IPrimaryDecisionBox but none of ITime, ITimeDuration or
/// IBaseTracker.
/// </summary>
public interface IGamePrizeAward: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    Guid? GameId            { get; set; }

    string  Message            { get; set; }
    int?    MessageLingoKey     { get; set; }

    Guid?   AwardConsentId         { get; set; }
    Guid?   AwardId         { get; set; }
    /// <summary>
    /// NumberOfAward is a non-nullable int, so it reads as 0 when unset, while the two prize flags
    /// below can stay null.
    /// </summary>
    int     NumberOfAward   { get; set; }

    bool?   IsMultiPrize    { get; set; }
    bool?   IsCashPrize     { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
