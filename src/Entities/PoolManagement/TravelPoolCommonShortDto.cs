using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

/// <summary>
/// Definition of the TravelPool class dto-object representation of short (domain) data-selector 
/// </summary>
public class TravelPoolCommonShortDto : TravelPoolCommonBase
{
}
