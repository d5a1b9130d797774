/*
 * Empty subclass of TeamSportSegmentCommonBase, giving a distinct model type with the same
 * members.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class TeamSportSegmentCommonModel : TeamSportSegmentCommonBase
    {
    }
}
