namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// EmployeeClaimCommonShortDto class
    /// </summary>
    public class EmployeeClaimCommonShortDto : EmployeeClaimCommonBase
    {

    }
}
