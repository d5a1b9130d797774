/*
 * Derives directly from WorkforceCommonBase, adding nothing of its own.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceCommonShortDto : WorkforceCommonBase
{
    public WorkforceCommonShortDto() : base()
    {
    }
}
