/*
 * A leave detail shape that adds nothing to the inherited fields.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class EmployeeLeaveDetailCommonShortDto : EmployeeLeaveDetailCommonBase
    {

    }
}
