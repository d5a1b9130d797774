/*
 * Defines four shapes of an employee claim record that all share the scalar members of
 * EmployeeClaimCommonBase. EmployeeClaimCommon adds navigation properties to related records, and
 * each one names through ForeignKey the ID property that links it. EmployeeClaimCommonDto repeats
 * the same relations under the same names but types them as short DTOs. The short DTO and the
 * model add nothing. A new relation therefore needs a navigation here and a matching DTO property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement;

#region Common Base.

/// <summary>
/// Each navigation is tied to its ID only by the ForeignKey string, so renaming the ID property or
/// the string on its own breaks that link.
/// </summary>
public class EmployeeClaimCommon : EmployeeClaimCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation To Other Entities

    /// <summary>
    /// SubcategoryType and SubCategory both have type ISubCategory, so the name in each ForeignKey
    /// is the only thing that tells the two links apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each keep two optional links, one to an employee and one
    /// to an employer, and either or both may be null.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Navigation To Other Entities
}

#endregion Common Base.

#region Common Dto.

/// <summary>
/// The property names match the entity's navigations one for one, so the entity and the DTO line up
/// by name.
/// </summary>
public class EmployeeClaimCommonDto : EmployeeClaimCommonBase
{
    #region Navigation To Other Entities

    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Navigation To Other Entities
}

#endregion Common Dto.

#region Common ShortDto.

/// <summary>
/// Adds no members, so it carries only the inherited scalar fields and none of the related records.
/// </summary>
public class EmployeeClaimCommonShortDto : EmployeeClaimCommonBase
{
}

#endregion Common ShortDto.

#region Common Model.

/// <summary>
/// Has the same member set as the short DTO, and the two differ only by type.
/// </summary>
public class EmployeeClaimCommonModel : EmployeeClaimCommonBase
{
}

#endregion Common Model.
