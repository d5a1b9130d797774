using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents the dimensions and volume information of an object.
    /// </summary>
    public interface IVolumeMeasurement
    {
        /// <summary>
        /// Gets or sets the unique identifier of the volume scale base.
        /// </summary>
        Guid? VolumeScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the unit of the volume scale.
        /// </summary>
        int VolumeScaleUnit { get; set; }

        /// <summary>
        /// Gets or sets the height of the object.
        /// </summary>
        decimal? ObjectHeight { get; set; }

        /// <summary>
        /// Gets or sets the width of the object.
        /// </summary>
        decimal? ObjectWidth { get; set; }

        /// <summary>
        /// Gets or sets the length of the object.
        /// </summary>
        decimal? ObjectLength { get; set; }

        /// <summary>
        /// Gets or sets the depth of the object.
        /// </summary>
        decimal? ObjectDepth { get; set; }

        /// <summary>
        /// Gets or sets the other volumes of the object in JSON format.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string? ObjectOtherVolumes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the volume of the object is confirmed.
        /// </summary>
        bool? IsVolumeConfirmed { get; set; }
    }
}
