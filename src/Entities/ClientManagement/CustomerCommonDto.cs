/*
 * Outward-facing shape of a customer: the columns of CustomerCommonBase plus each related record
 * as a short DTO summary, named like the navigations on CustomerCommon.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ClientManagement;
public class CustomerCommonDto : CustomerCommonBase
{
    /// <summary>
    /// The customer consent summary is kept apart from the proposer, transaction and object consent
    /// summaries below.
    /// </summary>
    public ConsentCommonShortDto? CustomerConsent { get; set; }
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// CourtesyTitleCommonShortDto declares no navigations and CourtesyTitleCommonBase holds
    /// related records only as keys. A nested courtesy title therefore reaches, for example, its
    /// approving employee only as ApprovedByEmployeeId.
    /// </summary>
    public CourtesyTitleCommonShortDto? CourtesyTitle { get; set; }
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
    /// <summary>
    /// User summaries sit beside the employee and employer ones, matching the user audit links on
    /// CustomerCommon.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
