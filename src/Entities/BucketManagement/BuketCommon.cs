/*
 * Defines the bucket record in four shapes that share one set of scalar columns. BucketCommonBase
 * holds the identifiers, counters and audit ids. BucketCommon adds interface-typed navigation
 * properties, and a ForeignKey attribute ties each one to one of those id columns.
 * BucketCommonShortDto replaces those navigations with short DTOs under the same property names,
 * while BucketCommonDto and BucketCommonModel add nothing. Because every shape inherits the same
 * base, a field added there appears in the entity and in all the transfer shapes at once.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.BucketManagement;

/// <summary>
/// Abstract, so only the derived shapes are instantiated; beyond its properties it carries no
/// behaviour except the fixed consent key.
/// </summary>
public abstract class BucketCommonBase : MainSubCategoryBaseEntity, IBucket
{
    /// <summary>
    /// Always reads 90000, and the setter discards any assigned value, so every bucket shape
    /// reports the same key whatever a caller or mapper writes to it.
    /// </summary>
    public override int ConsentKey { get => 90000; set { } }

    public Guid? BucketTypeId { get; set; }
    public int ViewsCount { get; set; }
    public decimal MaxSizeLimit { get; set; }
    public string Meta { get; set; }
    public string Tag { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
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
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    protected BucketCommonBase() { }

}

public class BucketCommon : BucketCommonBase
{
    /// <summary>
    /// The attribute names, as a string, the scalar id property behind this navigation;
    /// SubCategoryId is not declared in BucketCommonBase, so it comes from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    /// <summary>
    /// BucketType and SubCategory have the same ISubCategory type and are told apart only by the id
    /// column each attribute names, so renaming BucketTypeId means changing this string too.
    /// </summary>
    [ForeignKey("BucketTypeId")]
    public ISubCategory BucketType { get; set; }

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

    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

}

/// <summary>
/// Mirrors the entity's navigations with short DTOs under identical names but has no SubCategory
/// counterpart, so in this shape only the id travels.
/// </summary>
public class BucketCommonShortDto : BucketCommonBase
{
    public SubCategoryCommonShortDto BucketType { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

}

/// <summary>
/// Adds no members, so it has exactly the short DTO's shape.
/// </summary>
public class BucketCommonDto : BucketCommonShortDto
{ }


public class BucketCommonModel : BucketCommonBase
{ }
