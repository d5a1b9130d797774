using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredAttachmentCommonModel class, for entity 'AcquiredAttachment'
/// </summary>
public class AcquiredAttachmentCommonModel : AcquiredAttachmentCommonBase
{
    #region Navigation Properties

    #endregion
}
#endregion
