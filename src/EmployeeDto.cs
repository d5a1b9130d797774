/*
 * Employee DTO holding only base DTO fields, none of Employee's own.
 */
namespace Zennovik.Core.Domain;
public class EmployeeDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Employee;
        }
        set { }
    }
}
