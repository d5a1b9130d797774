/*
 * Declares two types that add nothing to SocialMediaCommonBase, so each carries only the base's
 * fields and none of SocialMediaCommonDto's navigation slots.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public class SocialMediaCommonShortDto : SocialMediaCommonBase
    {
    }

    public class SocialMediaCommonModel : SocialMediaCommonBase
    {
    }
}
