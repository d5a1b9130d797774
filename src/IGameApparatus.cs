namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-apparatus record. It carries an apparatus id and its
/// consent id, a count, hired and installed flags, and link-in and link-out references with a
/// linking message, plus display settings. Its base-interface list is the same as the game
/// contract's.
/// </summary>
public interface IGameApparatus: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid? ApparatusConsentId                 { get; set; }
    Guid? ApparatusId                        { get; set; }
    /// <summary>
    /// NumberOfApparatus is a non-nullable int with no declared range, so any bound such as a
    /// positive count is left to implementers.
    /// </summary>
    int NumberOfApparatus                    { get; set; }
    bool? IsHired                            { get; set; }
    bool? IsInstalled                        { get; set; }
    
    Guid? LinkInId                          { get; set; }
    Guid? LinkOutId                         { get; set; }
    /// <summary>
    /// The linking message is kept as text alongside a nullable int key, and the interface does not
    /// say which one applies when both are set.
    /// </summary>
    string LinkingMessage                   { get; set; }
    int? LinkingMessageLingoKey             { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }
    
    Guid? PrivacyPolicyId         { get; set; }
}
