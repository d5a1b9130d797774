using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Auction (IAuction) shared among the related services
/// </summary>
public interface IAuction :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase,
    ITimeDuration,
    ITime,
    IUserBase
{
    /// <summary>
    /// Nullable link, so an auction may be stored before it is categorized.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// It is to represent start bid or base price for the auction.
    /// Min Price is starting price for the auction sometimes this may be associated with the reserve price
    /// for the Auction
    /// </summary>
    public decimal? MinPrice { get; set; }
    /// <summary>
    /// Min Price to win at the Maximum to sell at auction
    /// </summary>
    public decimal? MaxPrice { get; set; }
    /// <summary>
    /// If True, the bidder will win who had set the lowest bid. The lowest bid cannot
    /// be less than MaxPrice.
    /// </summary>
    public bool IsLowestWinner { get; set; }
    /// <summary>
    /// It is true when auction is preliminary sales / testing.
    /// It is usually decided by sellers if they want to do auton for selling their product or services.
    /// </summary>
    public bool? IsProvisionalSale { get; set; }
    /// <summary>
    /// Both prices are nullable and the interface does not enforce MinPrice &lt;= MaxPrice; for a
    /// lowest-wins auction the bids are measured against MaxPrice, not MinPrice.
    /// </summary>
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value reads as the enum's zero member.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
