/*
 * A concrete class that carries only the player game segment base members and adds none.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class PlayerGameSegmentCommonModel : PlayerGameSegmentCommonBase
    {
    };
}
