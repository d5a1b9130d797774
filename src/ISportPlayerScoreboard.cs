/*
 * Declares the properties of a player scoreboard record: links to a game, its advisor, arbitrator
 * and referee, and a game player, a measured Unit with its unit of measure, a text Score, and link
 * and display fields. It builds on the inherited base, tracker, approval and user contracts.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportPlayerScoreboard : IMainSubCategoryBaseEntityBase, IBaseTracker, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }

        Guid? AdvisorId { get; set; }
        Guid? ArbitratorId { get; set; }
        Guid? RefereeId { get; set; }

        Guid? GamePlayerId { get; set; }
        Guid? UoMId { get; set; }
        /// <summary>
        /// Unit is a plain decimal, so an unset value reads as zero, not null.
        /// </summary>
        decimal Unit { get; set; }

        string Score { get; set; }

        Guid? LinkInId { get; set; }
        bool? IsPredecessor { get; set; }
        bool? IsSuccessor { get; set; }
        Guid? LinkOutId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
