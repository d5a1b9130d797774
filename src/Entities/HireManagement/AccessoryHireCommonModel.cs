/*
 * Plain model variant of the accessory hire base that adds no members.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public class AccessoryHireCommonModel: AccessoryHireCommonBase
    {
        #region Propriétés

        #endregion Propriétés
    }
}
