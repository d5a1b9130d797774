namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Floor space figures measured in the given scale unit; they are not related to each other by
    /// this contract.
    /// </summary>
    public interface IFloorCapacity
    {
        // Floor (Polygon) dimensions (for floor objects like rooms)
        Guid? FloorScaleBaseId { get; set; } //ScaleBase hassle remover as referenced in VolumeScaleBase,WeightScaleBase
        int FloorScaleUnit { get; set; }  //ScaleUnit to identify the unit as like width, sqm, sqft
        decimal? FloorCapacity { get; set; }
        decimal? MaxFloorSpace { get; set; }
        decimal? MinFloorSpace { get; set; }

        decimal? ComponentFloorSpace { get; set; }
        decimal? InUseFloorCapacity { get; set; }
    }
}
