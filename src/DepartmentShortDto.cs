/*
 * Short department view keyed to ConsentList.Department, with name, title, icon and subcategory.
 */
namespace Zennovik.Core.Domain;
public class DepartmentShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Department;
        }
        set { }
    }
}
