/*
 * Declares a linking key that joins IMainSubCategoryBaseEntityBase and IDataSynchronization. It
 * adds presentation settings, a property category, a JSON composite value and optional numeric
 * default, minimum and maximum values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Enum;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.BucketManager.Interface
{
    /// <summary>
    /// Represents a linking key interface.
    /// </summary>
    public interface ILinkingKey : IMainSubCategoryBaseEntityBase, IDataSynchronization
    {
        // Core Properties
        Guid? SubcategoryTypeId { get; set; }

        // Presentation Properties
        UiComponent UiComponent { get; set; }

        DataDisplay DataDisplay { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        InfographicType Infographic { get; set; }

        CardView CardView { get; set; }

        /// <summary>
        /// GUI is a non-nullable string, while ImagePath and Icon may be null.
        /// </summary>
        string GUI { get; set; }

        // Other Properties
        bool? IsRawMaterial { get; set; }

        Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// PropertyTypeEnum names values 1 to 11, so an unset value of 0 matches no named member.
        /// </summary>
        PropertyTypeEnum PropertyType { get; set; }

        [Column(TypeName = "jsonb")]
        string? CompositeValue { get; set; }

        decimal? DefaultValue { get; set; }

        decimal? MinValue { get; set; }

        decimal? MaxValue { get; set; }
    }
}
