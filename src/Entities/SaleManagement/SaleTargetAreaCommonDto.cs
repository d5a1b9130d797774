/*
 * Declares the full DTO for a sale target area: the scalar members of SaleTargetAreaCommonBase
 * plus a nullable short DTO for each of the twenty navigations on SaleTargetAreaCommon, under the
 * same property names.
 */
namespace Zennovik.Core.Domain.Entities.SaleManagement;

/// <summary>
/// Names and order match the entity's navigations, so renaming one side breaks any name-based
/// mapping between them.
/// </summary>
public class SaleTargetAreaCommonDto : SaleTargetAreaCommonBase
{
	/// <summary>
	/// Prefixes such as CategoryManagement resolve against the enclosing
	/// Zennovik.Core.Domain.Entities namespace, since this file has no using directives.
	/// </summary>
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
	public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
	public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
	public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
