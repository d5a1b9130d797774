/*
 * Adds no members, so it exposes only EquipmentCommonBase's columns and ids.
 */
namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class EquipmentCommonModel : EquipmentCommonBase
	{
	}
}
