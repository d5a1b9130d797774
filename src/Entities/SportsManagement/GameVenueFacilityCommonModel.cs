/*
 * Adds no members, so it holds just the facility base's scalar fields, with no related records.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueFacilityCommonModel: GameVenueFacilityCommonBase
{
}
