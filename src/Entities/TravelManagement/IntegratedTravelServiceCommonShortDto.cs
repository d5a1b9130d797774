/*
 * Short integrated travel service DTO that carries only the inherited columns.
 */
namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class IntegratedTravelServiceCommonShortDto : IntegratedTravelServiceCommonBase
    {
    }
}
