/*
 * Defines the icon record in the same four shapes as buckets. IconCommonBase holds the SVG markup,
 * the path and the audit ids, and IconCommon adds navigations bound by ForeignKey attributes. A
 * short DTO carries nested short DTOs, and the Dto and Model subclasses are empty. Unlike the
 * bucket base, IconCommonBase is concrete, and its audit ids cover employees and employers only,
 * with no user ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.BucketManagement;

namespace Zennovik.Core.Domain.Entities.BucketManagement;

public class IconCommonBase : MainSubCategoryBaseEntity, IIcon
{
    /// <summary>
    /// Reads 90005 whatever is assigned, because the setter discards the value, so the key stays
    /// fixed for every icon shape.
    /// </summary>
    public override int ConsentKey { get => 90005; set { } }

    public Guid? IconTypeId { get; set; }
    public string SvgIcon { get; set; }
    /// <summary>
    /// This string sits alongside IconTypeId. The derived entity and the short DTO each declare
    /// another IconType member that hides this one, so the value seen depends on the static type
    /// the caller uses.
    /// </summary>
    public string IconType { get; set; }
    public string IconPath { get; set; }
    public string Xmlns { get; set; }
    public InfographicType Infographic { get; set; }

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

}

public class IconCommon : IconCommonBase
{
    #region "   Foreign Key Relationship    "

    /// <summary>
    /// SubCategoryId is inherited from MainSubCategoryBaseEntity, and the attribute binds this
    /// navigation to it by name.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    /// <summary>
    /// Hides the inherited string IconType. Code holding an IconCommon gets this navigation, while
    /// code typed as IconCommonBase still reads the string.
    /// </summary>
    [ForeignKey("IconTypeId")]
    public ISubCategory IconType { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }


    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

    #endregion

}

public class IconCommonShortDto : IconCommonBase
{
    /// <summary>
    /// Also hides the base string IconType, here with the short sub-category DTO.
    /// </summary>
    public SubCategoryCommonShortDto IconType { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the short DTO.
/// </summary>
public class IconCommonDto : IconCommonShortDto
{
}


public class IconCommonModel : IconCommonBase
{ }
