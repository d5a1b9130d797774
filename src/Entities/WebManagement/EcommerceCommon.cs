/*
 * E-commerce site record on an optional website, with viewport size, left and right menu and user
 * dial switches, HTML, imagery and proposer, transaction and object links. The abstract base holds
 * all data and a fixed consent key; the entity adds the sub-category navigation, and the DTO,
 * short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class EcommerceCommonBase: MainSubCategoryBaseEntity, IEcommerce
{
    /// <summary>
    /// Non-nullable; left unset it is Guid.Empty.
    /// </summary>
    public Guid EcommerceConsentId { get; set; } /*From Consent*/
    /// <summary>
    /// Empty setter: reads return 10204.
    /// </summary>
    public override int ConsentKey { get => 10204; set { } }
    public Guid? WebsiteId { get; set; }
    public Guid? EcommerceTypeId { get; set; }
    public string ViewportSize { get; set; }
    /// <summary>
    /// Nullable toggles, so null is distinct from false.
    /// </summary>
    public bool? IsLeftMenu { get; set; }
    public bool? IsRightMenu { get; set; }
    public bool? IsUserDial { get; set; }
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
public class EcommerceCommon: EcommerceCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}

public class EcommerceCommonDto : EcommerceCommonBase
{

}

public class EcommerceCommonShortDto : EcommerceCommonBase
{

}

public class EcommerceCommonModel : EcommerceCommonBase
{

}
