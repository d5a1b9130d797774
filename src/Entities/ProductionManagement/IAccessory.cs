namespace Zennovik.Core.Domain.Entities.ProductionManagement;

/// <summary>
/// Contract of the accessory records: the subcategory record fields that AccessoryCommonBase implements.
/// </summary>
public interface IAccessory : IMainSubCategoryBaseEntityBase
{
}
