/*
 * A concrete class that carries only the player scoreboard base members and adds none.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerScoreboardCommonModel : PlayerScoreboardCommonBase
    {
    };
}
