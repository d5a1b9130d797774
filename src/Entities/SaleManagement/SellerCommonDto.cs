/*
 * Declares the full DTO for a seller: the members of SellerCommonBase plus a nullable short DTO
 * for each related record, covering category, privacy policy, consents, state, approval and audit
 * actors.
 */
namespace Zennovik.Core.Domain.Entities.SaleManagement;

public class SellerCommonDto : SellerCommonBase
{
    /// <summary>
    /// SellerConsent is the one nested property absent from SaleTargetAreaCommonDto; the other
    /// twenty repeat its names and types, and all four consents share ConsentCommonShortDto.
    /// </summary>
    public CategoryManagement.ConsentCommonShortDto? SellerConsent { get; set; }
	/// <summary>
	/// Namespace prefixes resolve against Zennovik.Core.Domain.Entities because the file has no
	/// using directives.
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
