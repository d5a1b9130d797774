/*
 * Freight route fields from the base only, with no navigation properties.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

[Serializable]
public class FreightRouteCommonModel : FreightRouteCommonBase
{
    #region Navigation Property
    #endregion Navigation Property
}
