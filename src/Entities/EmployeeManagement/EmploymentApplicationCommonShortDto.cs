/*
 * Adds nothing to the application base, so nesting it stops at one level.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class EmploymentApplicationCommonShortDto : EmploymentApplicationCommonBase
{
}
