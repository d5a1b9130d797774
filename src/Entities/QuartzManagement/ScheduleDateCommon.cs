/*
 * Entity form of a schedule date. It inherits the scalar columns and id properties from
 * ScheduleDateCommonBase and adds navigation properties typed as interfaces. Each navigation is
 * tied to the id that holds its key by a [ForeignKey] attribute naming that property as a string.
 * Renaming an id property without changing its matching attribute breaks the link, and the
 * compiler will not catch it. Navigations start as null behind default! until they are loaded or
 * assigned.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ScheduleDateCommon :
	ScheduleDateCommonBase,
	IMainSubCategoryBaseEntity
{
	#region ISchedulerRepository
	/// <summary>
	/// The SubcategoryTypeId named here is the one ScheduleDateCommonBase redeclares with new.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")] public ISubCategory SubcategoryType { get; set; } = default!;
	[ForeignKey("SubCategoryId")] public ISubCategory SubCategory { get; set; } = default!;
	#endregion ISchedulerRepository

	#region IPolicy
	[ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;
	#endregion IPolicy

	#region IConsentPath
	/// <summary>
	/// The three consent links pair with ProposerConsentId, TransactionConsentId and
	/// ObjectConsentId in the base. Those ids default to null, so a new record links to no consent.
	/// </summary>
	[ForeignKey("ProposerConsentId")] public IConsent ProposerConsent { get; set; } = default!;
	[ForeignKey("TransactionConsentId")] public IConsent TransactionConsent { get; set; } = default!;
	[ForeignKey("ObjectConsentId")] public IConsent ObjectConsent { get; set; } = default!;
	#endregion IConsentPath

	#region INavigationAccessPath
	[ForeignKey("ActionId")] public IAction Action { get; set; } = default!;
	[ForeignKey("EventId")] public IEvent Event { get; set; } = default!;
	[ForeignKey("ActivityId")] public IActivity Activity { get; set; } = default!;
	[ForeignKey("ContractId")] public IContract Contract { get; set; } = default!;

	[ForeignKey("CurrentStatusId")] public IStatus CurrentStatus { get; set; } = default!;
	[ForeignKey("CurrentCommStatusId")] public ICommStatus CurrentCommStatus { get; set; } = default!;

	/// <summary>
	/// Approval links use ApprovedByEmployeeId and ApprovedByEmployerId, which sit in the base
	/// beside IsApproved and ApprovedOn.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; } = default!;
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; } = default!;
	#endregion INavigationAccessPath
	
	#region IUserBase
	/// <summary>
	/// Created and modified links are keyed by separate ids, so the creator and the last modifier
	/// can differ.
	/// </summary>
	[ForeignKey("CreatedByUserId")] public IUser CreatedByUser { get; set; } = default!;
	[ForeignKey("ModifiedByUserId")] public IUser ModifiedByUser { get; set; } = default!;
	#endregion IUserBase

	#region IEmployeeBase
	[ForeignKey("CreatedByEmployeeId")] public IEmployee CreatedByEmployee { get; set; } = default!;
	[ForeignKey("CreatedByEmployerId")] public IEmployer CreatedByEmployer { get; set; } = default!;
	[ForeignKey("ModifiedByEmployeeId")] public IEmployee ModifiedByEmployee { get; set; } = default!;
	[ForeignKey("ModifiedByEmployerId")] public IEmployer ModifiedByEmployer { get; set; } = default!;
	#endregion IEmployeeBase
}
