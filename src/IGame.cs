/*
 * Declares the property contract for a game record. On top of the shared base interfaces it adds
 * Guid references to sport, age group, level of play and number-of-players records, plus a sport
 * code, a game number, attendee bounds and display settings. It also extends IBaseTracker, which
 * the freight-trip and future-builder contracts do not.
 */
namespace Zennovik.Core.Domain;

public interface IGame: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid? SportId           { get; set; }
    Guid? AgeGroupId        { get; set; }
    Guid? LevelOfPlayId     { get; set; }
    Guid? NumberOfPlayerId  { get; set; }
    /// <summary>
    /// SportCode is a plain string held next to the nullable SportId, so the two are separate
    /// values that the interface does not keep in step.
    /// </summary>
    string SportCode        { get; set; }
    /// <summary>
    /// GameNo, MaxAttendees and MinAttendees are non-nullable ints, so an unset value reads as 0
    /// rather than null.
    /// </summary>
    int GameNo              { get; set; }
    int MaxAttendees        { get; set; }
    int MinAttendees        { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }
    
    Guid? PrivacyPolicyId         { get; set; }
}
