using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using IServiceProvider = System.IServiceProvider;
using System.Security.Principal;
using Zennovik.Core.Domain.Entities.WebManagement;
using System.ComponentModel.DataAnnotations;
using DateOnly = System.DateOnly;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

/// <summary>
/// Shared columns for the subproject entity, its transfer types and its model.
/// </summary>
public abstract class SubprojectCommonBase : MainSubCategoryBaseEntity, ISubproject
{
    /// <summary>
    /// Always 10106; assignments are discarded.
    /// </summary>
    public override int ConsentKey { get => 10106; set { } }

    /// <summary>
    /// Filled by the database on insert; a value set in code before saving is not used as the key
    /// source.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SubprojectNo { get; set; }  
    /// <summary>
    /// Required link; unlike most references here it is non-nullable, so unset means Guid.Empty.
    /// </summary>
    public Guid ProjectId { get; set; }
    public Guid? SubprojectTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    public string Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public bool? IsBidding { get; set; }
    public DateTime? BiddingLastDate { get; set; }
    /// <summary>
    /// Non-nullable like ProjectId; an unset value is stored as Guid.Empty.
    /// </summary>
    public Guid ServiceHourId { get; set; }
    /// <summary>
    /// Consent ids are non-nullable while the matching ClientId and ContractorId below may be null.
    /// </summary>
    public Guid ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    public Guid? LinkInId { get; set; }
    public Guid? LinkOutId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
/// <summary>
/// Only this entity exposes the SubCategory navigation.
/// </summary>
public class SubprojectCommon : SubprojectCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}
public class SubprojectCommonDto : SubprojectCommonBase
{

}

public class SubprojectCommonShortDto : SubprojectCommonBase
{

}

public class SubprojectCommonModel : SubprojectCommonBase
{

}
