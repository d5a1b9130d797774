/*
 * Short subcategory view on the short base, keyed to ConsentList.Subcategory.
 */
namespace Zennovik.Core.Domain;

public class SubcategoryShortDto : MainBaseShortDto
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
