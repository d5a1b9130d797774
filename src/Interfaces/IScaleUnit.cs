
namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents a scale unit.
    /// </summary>
    public interface IScaleUnit
    {
        /// <summary>
        /// Gets or sets the barcode value.
        /// </summary>
        string BarcodeValue { get; set; }

        /// <summary>
        /// Gets or sets the scale base ID.
        /// </summary>
        Guid ScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the scale unit.
        /// </summary>
        int ScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the unit value.
        /// </summary>
        int? UnitValue { get; set; }
    }
}
