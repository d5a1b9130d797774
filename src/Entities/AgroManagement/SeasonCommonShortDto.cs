/*
 * Adds no members; the short form carries every SeasonCommonBase column.
 */
namespace Zennovik.Core.Domain.Entities.AgroManagement;

public class SeasonCommonShortDto : SeasonCommonBase
{
}
