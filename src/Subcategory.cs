
/*
 * Subcategory entity implementing ISubcategory, the type MainSubCategoryBaseEntity links to.
 */
namespace Zennovik.Core.Domain;

public class Subcategory : MainBaseEntity, ISubcategory
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Subcategory;
        }
        set { }
    }
}
