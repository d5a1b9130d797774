/*
 * Team model carrying only the inherited team fields, with no navigations.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement;

public class TeamCommonModel : TeamCommonBase
{
}
