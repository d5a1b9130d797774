using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

/// <summary>
/// Flattened view of a project template for transfer: the inherited scalar fields plus short DTOs
/// standing in for each linked record, so no entity graph travels with it.
/// </summary>
public class ProjectTemplateCommonDto : ProjectTemplateCommonBase
{
    /// <summary>
    /// Each navigation here is nullable and is filled only when the matching record is loaded and
    /// mapped; a null does not imply the foreign key is empty.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; } // Navigation property (ShortDto)
    public SubCategoryCommonShortDto? SubCategory { get; set; } // Navigation property (ShortDto)
    public AdvisorCommonShortDto? Advisor { get; set; } // Navigation property (ShortDto)
    public ServiceHourCommonShortDto? ServiceHour { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ClientConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ContractorConsent { get; set; } // Navigation property (ShortDto)
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ProposerConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? TransactionConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ObjectConsent { get; set; } // Navigation property (ShortDto)
    public ActionCommonShortDto? Action { get; set; } // Navigation property (ShortDto)
    public EventCommonShortDto? Event { get; set; } // Navigation property (ShortDto)
    public ActivityCommonShortDto? Activity { get; set; } // Navigation property (ShortDto)
    public ContractCommonShortDto? Contract { get; set; } // Navigation property (ShortDto)
    public StatusCommonShortDto? CurrentStatus { get; set; } // Navigation property (ShortDto)
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; } // Navigation property (ShortDto)
    /// <summary>
    /// Approval and audit links come in employee and employer pairs, one of which is usually set,
    /// so readers should check both.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } // Navigation property (ShortDto)
    public UserCommonShortDto? CreatedByUser { get; set; } // Navigation property (ShortDto)
    public UserCommonShortDto? ModifiedByUser { get; set; } // Navigation property (ShortDto)
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? CreatedByEmployer { get; set; } // Navigation property (ShortDto)
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } // Navigation property (ShortDto)
}
