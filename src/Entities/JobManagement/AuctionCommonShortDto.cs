namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Auction

/// <summary>
/// AuctionCommonShortDto class, for entity 'AuctionCommon'
/// </summary>
public class AuctionCommonShortDto : AuctionCommonBase
{
}
#endregion
