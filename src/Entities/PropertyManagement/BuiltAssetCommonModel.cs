namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetCommonModel"/> serves as a additional entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetCommonModel"/> entity.
    /// This model entity facilitates the representation of built assets 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built assets while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetCommonModel : BuiltAssetCommonBase
    {
    }
}
