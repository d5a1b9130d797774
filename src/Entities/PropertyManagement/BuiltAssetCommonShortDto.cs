namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetCommonShortDto"/> serves as a ShortDto (Data Transfer Object) entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetCommonShortDto"/> entity.
    /// This ShortDto entity facilitates the representation of built assets 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built assets while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetCommonShortDto : BuiltAssetCommonBase
    {
    }
}
