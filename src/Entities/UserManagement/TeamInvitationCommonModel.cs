/*
 * Invitation model with only the inherited fields and fixed ConsentKey.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class TeamInvitationCommonModel : TeamInvitationCommonBase
{
}
