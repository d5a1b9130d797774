/*
 * An employee role with only the inherited scalar columns and ids, and no nested objects.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    public class EmployeeRoleCommonModel : EmployeeRoleCommonBase
    {
    }
}
