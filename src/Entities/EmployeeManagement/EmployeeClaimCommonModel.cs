namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// EmployeeClaimCommonModel class
    /// </summary>
    public class EmployeeClaimCommonModel : EmployeeClaimCommonBase
    {
    }
}
