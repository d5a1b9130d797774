/*
 * Blog record attached to an optional website, holding viewport size, HTML, imagery and proposer,
 * transaction and object links. The abstract base carries all data and a fixed consent key; the
 * entity adds the sub-category navigation, and the DTO, short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class BlogCommonBase: MainSubCategoryBaseEntity, IBlog
{
    /// <summary>
    /// Non-nullable, so an unset value is Guid.Empty rather than null.
    /// </summary>
    public  Guid BlogConsentId { get; set; } /*From Consent*/
    /// <summary>
    /// Empty setter: reads return 10202.
    /// </summary>
    public override int ConsentKey { get => 10202; set { } }
    public Guid? WebsiteId { get; set; }
    public Guid? BlogTypeId { get; set; }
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
public class BlogCommon: BlogCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}

public class BlogCommonDto : BlogCommonBase
{

}

public class BlogCommonShortDto : BlogCommonBase
{

}

public class BlogCommonModel : BlogCommonBase
{

}
