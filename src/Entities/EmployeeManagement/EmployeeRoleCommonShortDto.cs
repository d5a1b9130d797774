/*
 * Adds no members, so it has exactly the base columns and, unlike EmployeeRoleCommonDto, no nested
 * short DTOs.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    public class EmployeeRoleCommonShortDto : EmployeeRoleCommonBase
    {
    }
}
