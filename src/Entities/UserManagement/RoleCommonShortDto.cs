/*
 * Short role form: only inherited role fields, no nested related records.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class RoleCommonShortDto : RoleCommonBase
{
}
