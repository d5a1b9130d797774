/*
 * Exposes only the inherited leave detail fields and adds nothing.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class EmployeeLeaveDetailCommonModel : EmployeeLeaveDetailCommonBase
    {

    }
}
