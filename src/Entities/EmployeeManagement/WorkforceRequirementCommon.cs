/*
 * Gives the workforce requirement entity its relationships. This class declares no scalar
 * properties, so every id named in a [ForeignKey] attribute must come from
 * WorkForceRequirementCommonBase or above. The navigation set matches WorkforceCommon minus
 * SkillBridge. The attributes keep apart navigations that share a target type, such as the three
 * IConsent links and the employee and employer audit links, which would otherwise be ambiguous.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceRequirementCommon : WorkForceRequirementCommonBase, IMainSubCategoryBaseEntity
{
    #region Foreign Keys

    [ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }

	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }

	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }

	[ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; }

	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }

	[ForeignKey("ActionId")]
	public IAction? Action { get; set; }

	[ForeignKey("EventId")]
	public IEvent? Event { get; set; }

	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }

	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; }

	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }

	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }

	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }

    #endregion

}
