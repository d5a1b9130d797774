/*
 * Webpage record under an optional web frame, with meta keywords and a language key, page rank,
 * HTML, home, protected and publish flags, imagery and proposer, transaction and object links. The
 * abstract base holds all data and a fixed consent key; the entity adds the sub-category
 * navigation, and the DTO, short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class WebpageCommonBase: MainSubCategoryBaseEntity, IWebpage
{
    /// <summary>
    /// Empty setter: reads return 10205.
    /// </summary>
    public override int ConsentKey { get => 10205; set { } }
    public Guid? WebFrameId { get; set; }
    public Guid? WebpageTypeId { get; set; }
    public string MetaKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// Non-nullable, so an unset rank is 0.
    /// </summary>
    public int PageRank { get; set; } 
    public string HtmlCode { get; set; }
    public bool? IsHome { get; set; }
    public bool? IsProtected { get; set; }
    public bool? IsPublish { get; set; }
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
public class WebpageCommon: WebpageCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}

public class WebpageCommonDto : WebpageCommonBase
{

}

public class WebpageCommonShortDto : WebpageCommonBase
{

}

public class WebpageCommonModel : WebpageCommonBase
{

}
