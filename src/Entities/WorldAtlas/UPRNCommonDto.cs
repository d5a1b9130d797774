/*
 * Flattens a UPRN record for output: the inherited scalar fields travel beside a short DTO for
 * each related record. These DTOs replace the interface-typed navigations of UPRNCommon with
 * concrete summary types under the same property names. The nested objects are plain properties,
 * so nothing keeps one in step with the key inherited from the base, and the code that fills the
 * DTO has to set both.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class UPRNCommonDto : UPRNCommonBase
{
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
    /// <summary>
    /// Approval keeps the employee and the employer as separate summaries.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
