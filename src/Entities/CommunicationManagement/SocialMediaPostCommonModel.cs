/*
 * Declares two empty subclasses of SocialMediaPostCommonBase, giving distinct type names that
 * carry only the base's fields and no navigation slots.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public class SocialMediaPostCommonShortDto : SocialMediaPostCommonBase
    {
    }

    public class SocialMediaPostCommonModel : SocialMediaPostCommonBase
    {
    }
}
