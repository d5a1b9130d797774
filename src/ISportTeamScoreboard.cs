/*
 * Declares a team scoreboard record that links a team and a sport to optional game, format,
 * tournament, team match and contest ids. It also carries a scoreboard number and display fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportTeamScoreboard : IMainSubCategoryBaseEntityBase, IBaseTracker, IPrimaryDecisionBox, IApprobationBase, IUserBase
    {
        Guid? SubCategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        Guid? TeamId { get; set; }

        Guid? GameId { get; set; }
        Guid? FormatId { get; set; }
        Guid? TournamentId { get; set; }
        Guid? TeamMatchId { get; set; }
        Guid? ContestId { get; set; }

        /// <summary>
        /// Declared as an int, so it reads zero when never set.
        /// </summary>
        int SportTeamScoreboardNo { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
