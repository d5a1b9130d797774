/*
 * Holds an object's dimensions as nullable decimals, tied to a measurement scale base id and an
 * integer scale unit, plus free-text other measurements and a confirmation flag.
 */
using Zennovik.Core.Domain.Contracts.Core;

namespace Zennovik.Core.Domain.Models.Core;

public class SizeMeasurementContract : ContractBase, ISizeMeasurement
{
    public Guid? MeasurementScaleBaseId { get; set; }
    
    public int MeasurementScaleUnit { get; set; }
    
    public decimal? ObjectHeight { get; set; }
    
    public decimal? ObjectWidth { get; set; }
    
    public decimal? ObjectLength { get; set; }
    
    public decimal? ObjectDepth { get; set; }
    
    public string? ObjectOtherMeasurements { get; set; }
    
    public bool? IsMeasurementConfirmed { get; set; }

}
