/*
 * Carries a project outward with related records as short DTO summaries. Scalar columns, including
 * every foreign key id, come from ProjectCommonBase. Each navigation on ProjectCommon has a
 * same-named property here, typed by a concrete short DTO instead of an interface. These
 * properties have no ForeignKey attributes and only hold whatever summaries are filled in, so a
 * summary and its id can disagree if they are populated separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class ProjectCommonDto : ProjectCommonBase
{
    // Reserved for table inheritance
    #region Navigation Properties
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public AdvisorCommonShortDto? Advisor { get; set; }
    public ServiceHourCommonShortDto? ServiceHour { get; set; }
    /// <summary>
    /// Several properties share ConsentCommonShortDto, and the approval and audit properties share
    /// the employee, employer and user summaries. Only the property name says which role a summary
    /// fills.
    /// </summary>
    public ConsentCommonShortDto? ClientConsent { get; set; }
    public ConsentCommonShortDto? ContractorConsent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
}
