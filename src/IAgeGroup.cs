/*
 * Defines an age group with a user reference, attendee limits, personal measurements, a rating, a
 * position string and a team flag, over the time contract and the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAgeGroup : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , ITime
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
        , IUserBase
        , IEmployeeBase
    {
        Guid? UserId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// These are plain ints defaulting to 0; nothing in this contract keeps MinAttendees at or
        /// below MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        DateTime? DateOfBirth { get; set; }
        int Age { get; set; }
        decimal? Height { get; set; }
        decimal? Weight { get; set; }
        Guid? NationalityId { get; set; }
        /// <summary>
        /// This is non-nullable, so it reads 0 when no rating has been set.
        /// </summary>
        int AgeGroupRating { get; set; }
        string Position { get; set; }
        bool? IsTeam { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
