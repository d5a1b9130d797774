namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-player record holding user and employee references
/// plus display settings. It extends ITime but neither ITimeDuration nor IBaseTracker.
/// </summary>
public interface IGamePlayer: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Both ids are nullable and independent, so a record may reference a user, an employee, both
    /// or neither, and the interface requires none of them.
    /// </summary>
    Guid? UserId            { get; set; }
    Guid? EmployeeId        { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
