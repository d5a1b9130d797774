/*
 * Team summary with only inherited fields; nested as an invitation DTO's Team.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class TeamCommonShortDto : TeamCommonBase
{
}
