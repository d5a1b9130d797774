/*
 * Defines the shape of an acquired-data record. It gathers the shared base contracts for
 * categorisation, consent paths, tracking, versioning, timing, routing, status and
 * synchronisation, then adds its own fields.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;



namespace Zennovik.Core.Domain
{
    public interface IAcquiredData : IScaleUnit
        , IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IBaseTracker
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul, ITimeDuration, ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string TaskData { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Each of these three flags is nullable, so it can be unset as well as true or false, and
        /// nothing here keeps them exclusive.
        /// </summary>
        bool? IsForm { get; set; }
        bool? IsApparatus { get; set; }
        bool? IsSignal { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
