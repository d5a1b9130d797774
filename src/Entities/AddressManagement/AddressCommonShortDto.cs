/*
 * Adds no members; the short form carries every AddressCommonBase column.
 */
namespace Zennovik.Core.Domain.Entities.AddressManagement;

public class AddressCommonShortDto : AddressCommonBase
{
}
