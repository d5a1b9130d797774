/*
 * Sits directly on WorkForceRequirementCommonBase and adds no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceRequirementCommonShortDto : WorkForceRequirementCommonBase
{
    public WorkforceRequirementCommonShortDto() : base()
    {
    }
}
