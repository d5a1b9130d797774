using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Auction

/// <summary>
/// AuctionCommonModel class, for entity 'AuctionCommon'
/// </summary>
public class AuctionCommonModel : AuctionCommonBase
{
    #region Navigation Properties

    #endregion
}
#endregion
