using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.PersonageManagement;

/// <summary>
/// Definition of the Banquet class dto-object representation of short (domain) data-selector 
/// </summary>
public class BanquetCommonShortDto : BanquetCommonBase
{
}
