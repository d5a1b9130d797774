/*
 * The short form of a player game segment, which exposes only the inherited base members.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerGameSegmentCommonShortDto : PlayerGameSegmentCommonBase
    {
    };
}
