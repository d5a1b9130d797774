/*
 * Institution data-transfer shape that keeps the base's scalar ids and replaces the entity's
 * interface-typed navigations with short DTOs of the same names. Non-nullable members use null!
 * only to quiet nullability warnings and remain null until filled.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class InstitutionCommonDto : InstitutionCommonBase
{
    /// <summary>
    /// Declared non-nullable although InstitutionConsentId is a nullable Guid. A record without
    /// that consent still leaves this property null at run time.
    /// </summary>
    public ConsentCommonShortDto InstitutionConsent { get; set; } = null!;
    public SubCategoryCommonShortDto SubcategoryType { get; set; } = null!;
    public SubCategoryCommonShortDto SubCategory { get; set; } = null!;
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Action, Event, Activity and Contract are likewise non-nullable, while their ids in the base
    /// are nullable Guids.
    /// </summary>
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
