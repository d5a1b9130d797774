/*
 * Adds no members to GroupRoleCommonBase, so it holds exactly the base's fields.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;
public class GroupRoleCommonModel : GroupRoleCommonBase
{
}
