/*
 * Declares a player or team profile with attendee limits, physical details, nationality, rating
 * and position, built on the same shared entity contracts.
 */
using MongoDB.Bson;
using System;
using System.Drawing;

namespace Zennovik.Core.Domain
{
    public interface IPlayer : IMainSubCategoryBaseEntityBase, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// UserId is a non-nullable Guid, so it always holds a value, possibly Guid.Empty.
        /// </summary>
        Guid UserId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nothing here requires MinAttendees to be at or below MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Age is stored apart from DateOfBirth, so the two can disagree unless they are set
        /// together.
        /// </summary>
        int Age { get; set; }
        int Height { get; set; }
        int Weight { get; set; }
        Guid? NationalityId { get; set; }
        int PlayerRating { get; set; }
        string? Position { get; set; }
        bool? IsTeam { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
