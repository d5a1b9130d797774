using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// Represents an employee's login identity: a user login that EmployeeLoginCommonBase extends
    /// with the employee's own credentials.
    /// </summary>
    public interface IEmployeeLogin : IUserLogin
    {
    }
}
