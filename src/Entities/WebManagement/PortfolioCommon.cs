/*
 * Portfolio record with an optional type, viewport size, HTML, imagery and proposer, transaction
 * and object links; unlike the blog, forum and e-commerce records, it has no website link. The
 * abstract base holds all data and a fixed consent key; the entity adds the sub-category
 * navigation, and the DTO, short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using IServiceProvider = System.IServiceProvider;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class PortfolioCommonBase: MainSubCategoryBaseEntity, IPortfolio
{
    /// <summary>
    /// Non-nullable; unset it holds Guid.Empty.
    /// </summary>
    public Guid PortfolioConsentId { get; set; } /*From Consent*/
    /// <summary>
    /// Empty setter: reads return 10203.
    /// </summary>
    public override int ConsentKey { get => 10203; set { } }
    public Guid? PortfolioTypeId { get; set; }
    public string ViewportSize { get; set; }
    public string HtmlCode { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class PortfolioCommon : PortfolioCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}
public class PortfolioCommonDto : PortfolioCommonBase
{

}

public class PortfolioCommonShortDto : PortfolioCommonBase
{

}

public class PortfolioCommonModel : PortfolioCommonBase
{

}
