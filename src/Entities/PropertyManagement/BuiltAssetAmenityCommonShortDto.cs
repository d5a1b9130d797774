namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetAmenityCommonShortDto"/> serves as a ShortDto (Data Transfer Object) entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetAmenityCommonShortDto"/> entity.
    /// This ShortDto entity facilitates the representation of built asset amenitys 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built asset amenities while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetAmenityCommonShortDto : BuiltAssetAmenityCommonBase
    {
    }
}
