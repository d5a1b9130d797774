/*
 * Declares nothing of its own and carries only the GroupRoleCommonBase fields.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;
public class GroupRoleCommonShortDto : GroupRoleCommonBase
{
}
