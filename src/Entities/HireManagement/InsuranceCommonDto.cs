/*
 * Insurance record shaped for output. It keeps the scalar members of InsuranceCommonBase and adds
 * a short summary object for each related record: subcategory, company, consents, privacy policy,
 * contract, status, and the users, employees and employers who created, modified or approved it.
 * Every added property is nullable, so a reader must handle an absent summary.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class InsuranceCommonDto : InsuranceCommonBase
{
	/// <summary>
	/// SubcategoryType and SubCategory share the same short type but are separate references, so
	/// both, one or neither may be set.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	public CompanyCommonShortDto? Company { get; set; }
	public ConsentCommonShortDto? PolicyholderConsent { get; set; }
	public ConsentCommonShortDto? PolicyProviderConsent { get; set; }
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
	/// <summary>
	/// Approval, creation and modification each have an employee slot and an employer slot, and the
	/// last two also have a user slot. Nothing here requires exactly one of them to be filled.
	/// </summary>
	public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
	public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
	public UserCommonShortDto? CreatedByUser { get; set; }
	public UserCommonShortDto? ModifiedByUser { get; set; }
	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
