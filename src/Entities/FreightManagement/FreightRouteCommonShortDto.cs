/*
 * Freight route scalars without navigations, used for nested route links in DTOs.
 */
namespace Zennovik.Core.Domain.Entities.FreightManagement;

[Serializable]
public class FreightRouteCommonShortDto : FreightRouteCommonBase
{
    public FreightRouteCommonShortDto()
    {
    }
}
