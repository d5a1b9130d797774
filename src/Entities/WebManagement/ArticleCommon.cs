/*
 * Article record that may sit under a webpage, forum, blog or portfolio, carrying text contents,
 * HTML, imagery and proposer, transaction and object links. The abstract base holds all data and
 * fixes the consent key; the entity adds the sub-category navigation, while the DTO, short DTO and
 * model keep the base shape unchanged.
 */
using System;
using Zennovik.Core.Domain.Enums;
using IServiceProvider = System.IServiceProvider;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class ArticleCommonBase: MainSubCategoryBaseEntity, IArticle
{
    /// <summary>
    /// Empty setter: reads always return 10206.
    /// </summary>
    public override int ConsentKey { get => 10206; set {} }
    /// <summary>
    /// Every parent link is nullable; none is required here.
    /// </summary>
    public Guid? WebpageId { get; set; }
    public Guid? ArticleTypeId { get; set; }
    public Guid? ForumId { get; set; }
    public Guid? BlogId { get; set; }
    public Guid? PortfolioId { get; set; }
    public string Contents { get; set; }
    public int? ContentsLingoKey { get; set; }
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
public class ArticleCommon: ArticleCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}
public class ArticleCommonDto : ArticleCommonBase
{

}

public class ArticleCommonShortDto : ArticleCommonBase
{

}

public class ArticleCommonModel : ArticleCommonBase
{

}
