/*
 * Defines an administer record that holds only a consent reference, a subcategory, display fields
 * and a privacy policy reference beyond the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAdminister : IMainSubCategoryBaseEntityBase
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
        /// <summary>
        /// This is nullable, so a record may have no consent reference; nothing here checks it
        /// against other records.
        /// </summary>
        Guid? AdministerConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
