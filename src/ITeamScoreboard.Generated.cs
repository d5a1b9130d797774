/*
 * Declares a team scoreboard that links a sport, team, game, format, tournament, team match and
 * contest by nullable Guid, and carries a scoreboard number. It starts its base list with
 * IBaseTracker and also inherits IPrimaryDecisionBox.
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
    ///Interface representing the entity TeamScoreboard
    /// </summary>	
    public interface ITeamScoreboard : IMainSubCategoryBaseEntityBase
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
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase
    {
        /// <summary>
        /// Spelled SubCategoryTypeId with an upper-case C, unlike SubcategoryTypeId on the other
        /// entities here. C# names are case-sensitive, so code that reaches this member by name
        /// must use this spelling.
        /// </summary>
        Guid? SubCategoryTypeId { get; set; }
        Guid? SportId { get; set; }
		Guid? TeamId { get; set; }
		Guid? GameId { get; set; }
		Guid? FormatId { get; set; }
		Guid? TournamentId { get; set; }
		Guid? TeamMatchId { get; set; }
		Guid? ContestId { get; set; }
		int TeamScoreboardNo { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
