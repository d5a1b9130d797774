using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.PersonageManagement;

/// <summary>
/// Definition of the Banquet class dto-object representation of transaction domain-view-model
/// </summary>
public class BanquetCommonModel : BanquetCommonBase
{

}
