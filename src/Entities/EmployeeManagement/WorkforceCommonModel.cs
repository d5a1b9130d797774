/*
 * Subclass of WorkforceCommonBase with no navigations and no added members.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceCommonModel : WorkforceCommonBase
{
    public WorkforceCommonModel() : base()
    {
    }
}
