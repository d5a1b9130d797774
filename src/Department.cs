/*
 * Department entity adding an ISCO integer that defaults to 0, under ConsentList.Department.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;

public class Department : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Department;
        }
        set { }
    }
    public int ISCO { get; set; } = 0;
}
