/*
 * Adds no members, so it carries EquipmentCommonBase's ids without nested objects.
 */
namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class EquipmentCommonShortDto : EquipmentCommonBase
	{
	}
}
