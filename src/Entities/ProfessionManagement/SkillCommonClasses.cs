/*
 * Defines transport shapes for skill records on top of SkillCommonBase: a DTO that adds related
 * objects as nullable short DTOs, plus short DTO and model types that add nothing. Compared with
 * the accessory DTO, it has no good, scale base or user links, only employee and employer ones.
 */
namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

public class SkillCommonDto : SkillCommonBase
{
    public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    public StateManagement.ActionCommonShortDto? Action { get; set; }
    public StateManagement.EventCommonShortDto? Event { get; set; }
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public StateManagement.ContractCommonShortDto? Contract { get; set; }
    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// These empty subclasses give the short and model shapes their own types while sharing exactly the
/// base members.
/// </summary>
public class SkillCommonShortDto : SkillCommonBase
{
}

public class SkillCommonModel : SkillCommonBase
{
}
