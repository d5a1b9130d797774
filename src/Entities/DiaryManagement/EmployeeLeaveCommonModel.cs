namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Represents the EmployeeLeaveCommonModel class.
    /// </summary>
    public class EmployeeLeaveCommonModel : EmployeeLeaveCommonBase
    {
    }
}
