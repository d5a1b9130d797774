/*
 * Short DTO variant of the equipment hire base, adding no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public class EquipmentHireCommonShortDto: EquipmentHireCommonBase
    {
        #region Propriétés

        #endregion Propriétés
    }
}
