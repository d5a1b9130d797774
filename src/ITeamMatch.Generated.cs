/*
 * Declares a team match with home and away team links, optional links in and out, a commentary
 * link with an int key, attendee limits and several nullable flags. Like ITeamGameSegment and
 * ITeamScoreboard, it starts its base list with IBaseTracker and does not take
 * IProposerConsentPath.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    ///<summary>
    ///Interface representing the entity TeamMatch
    /// </summary>	
    public interface ITeamMatch : IMainSubCategoryBaseEntityBase
        ,IBaseTracker
        , ICorrelation
        , ITrack
        , IVersion
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , Zennovik.Core.Domain.Interfaces.ITimeDuration
        , Zennovik.Core.Domain.Interfaces.ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CommentaryId { get; set; }
		int? CommentaryLingoKey { get; set; }
		bool? IsLocationTracking { get; set; }
		int MaxAttendees { get; set; }
		int MinAttendees { get; set; }
		Guid? LinkInId { get; set; }
		Guid? LinkOutId { get; set; }
		/// <summary>
		/// Separate nullable ids: the contract does not stop both from pointing at the same team,
		/// or either from being null.
		/// </summary>
		Guid? HomeTeamId { get; set; }
		Guid? AwayTeamId { get; set; }
		/// <summary>
		/// IsMultiGames and IsRemoteGame are nullable, so an unset value is distinct from false.
		/// </summary>
		bool? IsMultiGames { get; set; }
		bool? IsRemoteGame { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
