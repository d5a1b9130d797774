/*
 * Adds nothing; it has the same columns as UserClaimCommonBase and no nested navigations.
 */
namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserClaimCommonShortDto : UserClaimCommonBase
    {
    }
}
