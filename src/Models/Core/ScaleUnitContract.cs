/*
 * Data contract that ties a barcode value to a scale base id, an integer scale unit and an
 * optional unit value.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Models.Core;

public class ScaleUnitContract : ContractBase, IScaleUnit
{
       public string BarcodeValue { get; set; }
    
       public Guid ScaleBaseId { get; set; }
       
       public int ScaleUnit { get; set; }
       
       public int? UnitValue { get; set; }
}   
