/*
 * Defines an advisor profile with user, specialisation and nationality references, date of birth
 * and age, body measurements, a trust rating and a project flag. It adds time and decision-box
 * contracts over the shared base.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAdvisor : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , ITime
        , ITransactionStatus
        , IStateFul
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? UserId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? SpecialisationId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Age is stored apart from DateOfBirth and is a non-nullable int, so nothing here derives
        /// one from the other, and Age reads 0 when unset.
        /// </summary>
        int Age { get; set; }
        decimal? Height { get; set; }
        decimal? Weight { get; set; }
        int TrustRating { get; set; }
        Guid? NationalityId { get; set; }
        bool? IsProject { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
