namespace Zennovik.Core.Domain;

/// <summary>
/// Declares the property contract for a game-official record. It adds an official reference, an
/// official number, attendee bounds and display settings to the same base interfaces as the
/// game-format contract.
/// </summary>
public interface IGameOfficial: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// OfficialId is nullable while GameOfficialNo, MaxAttendees and MinAttendees are non-nullable
    /// ints, so the number and bounds read as 0 when never set but the official reference can stay
    /// null.
    /// </summary>
    Guid? OfficialId            { get; set; }
    int GameOfficialNo              { get; set; } 
    int MaxAttendees    { get; set; }
    int MinAttendees    { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
