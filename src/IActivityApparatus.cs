/*
 * Defines an activity-apparatus record that holds apparatus references, a count, link-in and
 * link-out references with a message, a free-form Data string and display fields, over the shared
 * base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IActivityApparatus : IMainSubCategoryBaseEntityBase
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
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The apparatus is referenced by a pair of nullable ids, ApparatusConsentId and
        /// ApparatusId, and either of them may be unset.
        /// </summary>
        Guid? ApparatusConsentId { get; set; }
        Guid? ApparatusId { get; set; }
        /// <summary>
        /// This is non-nullable, so it reads 0 when never assigned.
        /// </summary>
        int NumberOfApparatus { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string ImagePath { get; set; }
        string Data { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
