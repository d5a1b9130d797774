/*
 * Defines an activity as the shared base contracts plus time, schedule and decision-box contracts.
 * It adds attendee limits, link-in and link-out references, display fields, and string fields for
 * dependency, parameters and a method body.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;



namespace Zennovik.Core.Domain
{
    public interface IActivity : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IScheduleDimension
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string PreselectedValue { get; set; }
        OnActivityCompletion OnActivityCompletion { get; set; }
        bool? IsApparatus { get; set; }
        /// <summary>
        /// Both attendee limits are plain ints that default to 0, and nothing in this contract
        /// keeps MinAttendees at or below MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        bool? IsMultitask { get; set; }
        bool? IsRemoteTask { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Dependency, Parameters and MethodBody are unconstrained strings; any format they follow
        /// is set by the code that fills and reads them.
        /// </summary>
        string Dependency { get; set; }
        string Parameters { get; set; }
        string MethodBody { get; set; }
        bool? AutoRun { get; set; }
        int EntityConsentKey { get; set; }
        bool? IsMainEntity { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
