using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredDataCommonModel class, for entity 'AcquiredData'
/// </summary>
public class AcquiredDataCommonModel : AcquiredDataCommonBase
{
    #region Navigation Properties

    #endregion
}
#endregion
