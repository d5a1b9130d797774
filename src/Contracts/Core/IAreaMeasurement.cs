using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Interface for area measurements, standard classes that implements this interface should have "Area" in the name
    /// this is also often used with Room or facility with a roof
    /// </summary>
    public interface IAreaMeasurement
    {
        // Object dimensions (for area objects like rooms or plots of land)
        Guid? AreaScaleBaseId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads as 0 when unset, even though the scale base id is nullable.
        /// </summary>
        int AreaScaleUnit { get; set; }
        /// <summary>
        /// The area is stored separately from length and width; nothing here requires area to equal
        /// length times width.
        /// </summary>
        decimal? ObjectArea { get; set; }
        decimal? ObjectLength { get; set; }
        decimal? ObjectWidth { get; set; }

        decimal? ObjectMinArea { get; set; }
        decimal? ObjectMaxArea { get; set; }

        /// <summary>
        /// jsonb column for any further area values.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? AreaOtherValues { get; set; }

        bool? IsAreaConfirmed { get; set; }
    }

}
