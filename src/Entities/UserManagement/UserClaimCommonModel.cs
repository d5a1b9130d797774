/*
 * Adds nothing: only UserClaimCommonBase's scalar columns, no navigations.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserClaimCommonModel : UserClaimCommonBase
    {
    }
}
