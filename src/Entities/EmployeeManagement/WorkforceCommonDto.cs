/*
 * Inherits from WorkforceCommonShortDto without adding members, so both share one shape.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceCommonDto : WorkforceCommonShortDto
{
    public WorkforceCommonDto() : base()
    {
    }
}
