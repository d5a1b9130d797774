/*
 * Short DTO variant of the accessory hire base, adding no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public class AccessoryHireCommonShortDto: AccessoryHireCommonBase
    {
        #region Propriétés

        #endregion Propriétés
    }
}
