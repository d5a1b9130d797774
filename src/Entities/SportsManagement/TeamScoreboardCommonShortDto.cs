/*
 * Empty subclass that adds no members to TeamScoreboardCommonBase and gives a distinct short DTO
 * type.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class TeamScoreboardCommonShortDto : TeamScoreboardCommonBase
    {
    }
}
