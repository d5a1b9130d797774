/*
 * License data-transfer shape made of the base scalar fields plus short DTOs named like
 * LicenseCommon's navigations. SubcategoryType, SubCategory, Action, Event, Activity and Contract
 * are non-nullable and initialised with null!, which only silences compiler warnings, so they stay
 * null until assigned. The remaining related records are nullable.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class LicenseCommonDto : LicenseCommonBase
{
    /// <summary>
    /// Unlike the entity's nullable navigation, this is declared non-nullable even though
    /// SubcategoryTypeId is a nullable Guid.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; } = null!;
    public SubCategoryCommonShortDto SubCategory { get; set; } = null!;
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; } = null!;
    public EventCommonShortDto Event { get; set; } = null!;
    public ActivityCommonShortDto Activity { get; set; } = null!;
    public ContractCommonShortDto Contract { get; set; } = null!;
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
