/*
 * Gives the workforce entity its relationships. Each navigation is tied by [ForeignKey] to a
 * nullable id declared on its base types, so every link here is optional. The attributes matter
 * because several navigations share a target type: two ISubCategory, three IConsent, and three
 * each of IEmployee and IEmployer. Unlike the player entity, there is no user navigation. Auditing
 * is recorded only against employees and employers.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class WorkforceCommon : WorkforceCommonBase, IMainSubCategoryBaseEntity
{
    #region Foreign Keys

    [ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }

	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }

	/// <summary>
	/// SkillBridge is the only link here to ILinkingKey, through SkillBridgeId on
	/// WorkforceCommonBase.
	/// </summary>
	[ForeignKey("SkillBridgeId")]
	public ILinkingKey? SkillBridge { get; set; }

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
