/*
 * Declares the property contract for a future-builder record. It adds Guid references to a parent
 * record of the same kind, a parent event, a state and link-in and link-out records, plus display
 * settings. Unlike the freight-trip contract it does not extend IUserBase.
 */
namespace Zennovik.Core.Domain;

public interface IFutureBuilder: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Because this id can reference another record of the same interface, future-builder records
    /// can be nested under one another.
    /// </summary>
    Guid?   ParentFutureBuilderId   { get; set; }
    Guid?   ParentEventId           { get; set; }
    Guid?   StateId                 { get; set; }
    Guid?   LinkInId                { get; set; }
    Guid?   LinkOutId               { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }
    
    Guid?   PrivacyPolicyId         { get; set; }
}
