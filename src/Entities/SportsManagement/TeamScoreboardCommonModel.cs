/*
 * Empty subclass that adds no members to TeamScoreboardCommonBase and gives a distinct model type.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class TeamScoreboardCommonModel : TeamScoreboardCommonBase
    {
    }
}
