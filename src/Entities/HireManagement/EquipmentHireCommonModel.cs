/*
 * Plain model variant of the equipment hire base that adds no members.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public class EquipmentHireCommonModel: EquipmentHireCommonBase
    {
        #region Propriétés

        #endregion Propriétés
    }
}
