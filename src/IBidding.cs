using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Bidding (IBidding) shared among the related services
/// </summary>
public interface IBidding :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Bidder maximum bid limit to exceed
    /// </summary>
    public decimal? BidderMaxLimit { get; set; }
    /// <summary>
    /// Bidder incremental percentage/number to determine the next following bid
    /// </summary>
    public decimal BidIncrementValue { get; set; }
    /// <summary>
    /// If True, the increment value is number; Otherwise, it is %.
    /// </summary>
    public bool IsIncrementByAmount { get; set; }
    /// <summary>
    /// If True, the last bid will be increased automatically, if another
    /// higher bidder comes and propose a higher. 
    /// </summary>
    public bool IsAutoBidding { get; set; }
    /// <summary>
    /// If True, the bidder will win who had set the lowest bid in new auction. 
    /// The lowest bid cannot be less than MaxPrice of the product, service or hires.
    /// </summary>
    public bool IsLowestWinner { get; set; }
    /// <summary>
    /// If true, the maximum price will be negociated later
    /// </summary>
    public bool? IsProvisionalSale { get; set; }
    /// <summary>
    /// The contractor consent id and the contractor id are set separately; both may be null.
    /// </summary>
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
