using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

/// <summary>
/// Employee record, which is linked to at most one user through UserId.
/// </summary>
public class Employee : MainSubCategoryBaseEntity,  IEmployee
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Employee;
        }
        set { }
    }
    public int EmployeeNo { get; set; }

    public User? User { get; set; }
    /// <summary>
    /// Pairs this key with the User navigation above, and null leaves the employee with no user.
    /// </summary>
    [ForeignKey("User")]
    public Guid? UserId { get; set; }
}
