/*
 * Declares three shapes of a job vacancy, and all of them inherit everything from
 * JobVacancyCommonBase. The full DTO adds summary objects for linked records: sub-categories,
 * department, designation, contact, privacy policy, consents, workflow items, status, approvers
 * and audit users. The short DTO and the model add nothing of their own, so they carry only the
 * inherited fields.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class JobVacancyCommonDto : JobVacancyCommonBase
{

    /// <summary>
    /// The non-nullable links here start as empty instances, so a new DTO never holds null in them.
    /// An empty object alone does not show that a related record exists.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; } = new SubCategoryCommonShortDto();
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public DepartmentCommonShortDto Department { get; set; } = new DepartmentCommonShortDto();
    public DesignationShortDto Designation { get; set; } = new DesignationShortDto();
    public ContactCommonShortDto Contact { get; set; } = new ContactCommonShortDto();
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = new PrivacyPolicyCommonShortDto();
    /// <summary>
    /// The three consents, the two statuses, the approvers and the employee/employer audit links
    /// are nullable. They stay null until something assigns them.
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; } = new ActionCommonShortDto();
    public EventCommonShortDto Event { get; set; } = new EventCommonShortDto();
    public ActivityCommonShortDto Activity { get; set; } = new ActivityCommonShortDto();
    public ContractCommonShortDto Contract { get; set; } = new ContractCommonShortDto();
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; } = new UserCommonShortDto();
    public UserCommonShortDto ModifiedByUser { get; set; } = new UserCommonShortDto();
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it fits places that need only the base fields without the nested summaries.
/// </summary>
public class JobVacancyCommonShortDto : JobVacancyCommonBase
{
}

public class JobVacancyCommonModel : JobVacancyCommonBase
{
}
