/*
 * Declares three empty classes over PriceCommonBase, so PriceListCommonDto, ShortDto and Model
 * have exactly the base's members and differ only in type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.PriceManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    public class PriceListCommonDto : PriceCommonBase
    {
      
    }
    public class PriceListCommonShortDto : PriceCommonBase
    {
    }
    public class PriceListCommonModel : PriceCommonBase
    {
    }
}
