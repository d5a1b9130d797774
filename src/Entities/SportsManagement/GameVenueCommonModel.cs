/*
 * Adds no members, so instances carry exactly the fields of GameVenueCommonBase and no related
 * records.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueCommonModel: GameVenueCommonBase
{
}
