/*
 * Invitation summary with only inherited fields, no nested related records.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class TeamInvitationCommonShortDto : TeamInvitationCommonBase
{
}
