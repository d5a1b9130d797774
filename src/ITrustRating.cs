/*
 * Declares the members of a trust rating tied to a service provider and its consent, carrying an
 * aggregate rating percentage. Unlike most records in these files, it does not inherit IUserBase.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface ITrustRating : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? ServiceProviderConsentId { get; set; }
        Guid? ServiceProviderId { get; set; }
     
        /// <summary>
        /// AverageRatingPercentage is a non-nullable decimal, so an unrated record reads as 0, and
        /// no 0 to 100 range is enforced here.
        /// </summary>
        Decimal AverageRatingPercentage { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
