/*
 * Extends MakeCommonBase with a short summary object for each linked record, covering consents,
 * workflow steps, status and the approving, creating and modifying parties. Each slot holds a
 * short DTO type rather than an interface-typed entity, so a consumer reads related data without
 * loading whole records.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class MakeCommonDto : MakeCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share one type but are separate slots, so each sub-category
    /// link is filled and read on its own.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    /// <summary>
    /// Creator and modifier come in user, employee and employer forms, and any of the six may stay
    /// null.
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
