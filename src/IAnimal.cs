/*
 * Defines an animal record with a subcategory, display fields, three classification flags and a
 * privacy policy reference, over the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAnimal : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , ITransactionStatus
        , IStateFul
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The three flags are independent and nullable, so an animal can be marked with several of
        /// them or none, or left unset.
        /// </summary>
        bool? IsDomestic { get; set; }
        bool? IsLivestock { get; set; }
        bool? IsWild { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
