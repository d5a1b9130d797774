/*
 * Defines an activity variable tied to a parent activity and a condition, with display fields and
 * a flag for sending status, over the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IActivityVariable : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ParentActivityId { get; set; }
        Guid? ConditionConsentId { get; set; }
        Guid? ConditionId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Unlike most flags here, this bool is not nullable, so it is false until set rather than
        /// unset.
        /// </summary>
        bool SendStatusToSM { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
