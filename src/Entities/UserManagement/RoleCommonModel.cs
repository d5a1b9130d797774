/*
 * Role model carrying only the inherited role fields, with no navigations.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class RoleCommonModel : RoleCommonBase
{
}
