/*
 * Department DTO with base fields only; the ISCO value from Department is not carried.
 */
namespace Zennovik.Core.Domain;
public class DepartmentDto : MainSubcategoryBaseDto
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
