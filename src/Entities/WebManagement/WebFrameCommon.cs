/*
 * Web frame record holding a URL slug, meta keywords with a language key, two JSON-typed text
 * payloads, a publish flag, imagery and proposer, transaction and object links. The abstract base
 * holds all data and a fixed consent key; the entity adds the sub-category navigation, and the
 * DTO, short DTO and model add nothing.
 */
using System;
using Zennovik.Core.Domain.Enums;
using IServiceProvider = System.IServiceProvider;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WebManagement;

public abstract class WebFrameCommonBase: MainSubCategoryBaseEntity, IWebFrame
{
    public Guid WebFrameConsentId { get; set; } /*From Consent*/
    /// <summary>
    /// Empty setter: reads return 10200.
    /// </summary>
    public override int ConsentKey { get => 10200; set { } }
    public string URLSlug { get; set; }
    public Guid? WebFrameTypeId { get; set; }
    public string MetaKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so the string must be valid JSON text when saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string WebsiteBaseFrame { get; set; }

    [Column(TypeName = "jsonb")]
    public string CICDYAML { get; set; }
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
public class WebFrameCommon: WebFrameCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }    
}

public class WebFrameCommonDto : WebFrameCommonBase
{
    
}

public class WebFrameCommonShortDto : WebFrameCommonBase
{
   
}

public class WebFrameCommonModel : WebFrameCommonBase
{
   
}
