/*
 * Empty subclass of TeamSportSegmentCommonBase, giving a distinct short DTO type with the same
 * members.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class TeamSportSegmentCommonShortDto : TeamSportSegmentCommonBase
    {
    }
}
