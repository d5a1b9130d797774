namespace Zennovik.Core.Domain.Entities.HireManagement;

/// <summary>
/// Contract of the accessory hire records: the subcategory record fields that AccessoryHireCommonBase implements.
/// </summary>
public interface IAccessoryHire : IMainSubCategoryBaseEntityBase
{
}
