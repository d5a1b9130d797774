/*
 * Adds no members, so this short form holds only the base's scalar fields, without the nested
 * records of GameVenueCommonDto.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueCommonShortDto: GameVenueCommonBase
{
}
