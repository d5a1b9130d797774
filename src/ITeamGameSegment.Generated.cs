/*
 * Declares a team game segment that ties a game and a team together by nullable Guid and tracks
 * segment progress as four plain ints. Its base list starts with IBaseTracker. Unlike the team
 * entities that take IProposerConsentPath, it leaves that contract out.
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
    ///Interface representing the entity TeamGameSegment
    /// </summary>	
    public interface ITeamGameSegment : IMainSubCategoryBaseEntityBase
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
        Guid? GameId { get; set; }
		Guid? TeamId { get; set; }
		/// <summary>
		/// TotalSegments, SegmentPlayed, CurrentSegmentNo and OngoingSegmentTracking are set
		/// independently. The interface keeps no bound between them, such as the current number
		/// staying within the total.
		/// </summary>
		int TotalSegments { get; set; }
		int SegmentPlayed { get; set; }
		int CurrentSegmentNo { get; set; }
		int OngoingSegmentTracking { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
