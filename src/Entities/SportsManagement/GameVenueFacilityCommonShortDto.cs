/*
 * Adds no members, so this short form carries only the base fields, unlike
 * GameVenueFacilityCommonDto with its nested records.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueFacilityCommonShortDto: GameVenueFacilityCommonBase
{
}
