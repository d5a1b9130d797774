/*
 * Data-transfer shape of a certificate that inherits every scalar field from CertificateCommonBase
 * and adds related records as short DTOs. Properties declared non-nullable are initialised with
 * null!, which only silences compiler nullability warnings. They still hold null until a caller or
 * mapper fills them.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

public class CertificateCommonDto : CertificateCommonBase
{
    /// <summary>
    /// SubcategoryType, SubCategory, Action, Event, Activity and Contract are the non-nullable
    /// members here. The consents, statuses and people may stay null.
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
