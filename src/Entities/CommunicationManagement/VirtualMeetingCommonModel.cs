/*
 * Declares two empty subclasses of VirtualMeetingCommonBase that carry only its scalar and id
 * fields and none of the navigation properties.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public class VirtualMeetingCommonShortDto : VirtualMeetingCommonBase
    {
    }

    public class VirtualMeetingCommonModel : VirtualMeetingCommonBase
    {
    }
}
