/*
 * Forum record with a URL slug, an optional website and type, viewport size, HTML, imagery and
 * proposer, transaction and object links. The abstract base holds all data and a fixed consent
 * key; the entity adds the sub-category navigation, and the DTO, short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class ForumCommonBase: MainSubCategoryBaseEntity, IForum
{
    /// <summary>
    /// Non-nullable; unset it holds Guid.Empty.
    /// </summary>
    public Guid ForumConsentId { get; set; } /*From Consent*/
    /// <summary>
    /// Empty setter: reads return 10201.
    /// </summary>
    public override int ConsentKey { get => 10201; set { } }
    public string URLSlug { get; set; }
    public Guid? WebsiteId { get; set; }
    public Guid? ForumTypeId { get; set; }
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
public class ForumCommon: ForumCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}

public class ForumCommonDto : ForumCommonBase
{

}

public class ForumCommonShortDto : ForumCommonBase
{

}

public class ForumCommonModel : ForumCommonBase
{

}
