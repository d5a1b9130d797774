namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Represents the EmployeeLeaveCommonShortDto class.
    /// </summary>
    public class EmployeeLeaveCommonShortDto : EmployeeLeaveCommonBase
    {
    }
}
