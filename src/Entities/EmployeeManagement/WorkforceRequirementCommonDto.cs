/*
 * Extends WorkforceRequirementCommonShortDto with no new members; both expose identical
 * properties.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceRequirementCommonDto : WorkforceRequirementCommonShortDto
{
    public WorkforceRequirementCommonDto() : base()
    {
    }
}
