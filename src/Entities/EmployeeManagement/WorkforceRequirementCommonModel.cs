/*
 * Derives from WorkForceRequirementCommonBase with no navigations and no additions.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceRequirementCommonModel : WorkForceRequirementCommonBase
{
    public WorkforceRequirementCommonModel() : base()
    {
    }
}
