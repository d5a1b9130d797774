/*
 * Plain model that holds exactly the base integrated travel service columns.
 */
namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class IntegratedTravelServiceCommonModel : IntegratedTravelServiceCommonBase
    {
    }
}
