using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

/// <summary>
/// Definition of the TravelPool class dto-object representation of transaction domain-view-model
/// </summary>
public class TravelPoolCommonModel : TravelPoolCommonBase
{

}
