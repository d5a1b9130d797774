/*
 * Machine hire entity with its related records attached. Each property pairs an interface-typed
 * reference with the key property named in its ForeignKey attribute, and most of those keys are
 * Guid? values declared in MachineHireCommonBase. A key and its reference can point at different
 * records unless they are changed together. Every reference is nullable and stays null until it is
 * loaded or assigned.
 */
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class MachineHireCommon : MachineHireCommonBase, IMainSubCategoryBaseEntity
{
	/// <summary>
	/// Each attribute string must match a key property name exactly, so renaming a key such as
	/// SubcategoryTypeId without updating its string breaks the link.
	/// </summary>
	[Schema.ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }

	[Schema.ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }

	[Schema.ForeignKey("MachineId")]
	public IMachine? Machine { get; set; }

	[Schema.ForeignKey("BusinessDiaryBookingId")]
	public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

	[Schema.ForeignKey("SellerId")]
	public ISeller? Seller { get; set; }

	/// <summary>
	/// Only the consent is linked for the reservation party. ReservationPartyId in the base has no
	/// reference here, and the same holds for ProposerId, TransactionId and ObjectId below.
	/// </summary>
	[Schema.ForeignKey("ReservationPartyConsentId")]
	public IConsent? ReservationPartyConsent { get; set; }

	[Schema.ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }

	[Schema.ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }

	[Schema.ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; }

	[Schema.ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }

	[Schema.ForeignKey("ActionId")]
	public IAction? Action { get; set; }

	[Schema.ForeignKey("EventId")]
	public IEvent? Event { get; set; }

	[Schema.ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }

	[Schema.ForeignKey("ContractId")]
	public IContract? Contract { get; set; }

	/// <summary>
	/// CurrentStatus links through CurrentStatusId, which is separate from the integer CurrentState
	/// in the base.
	/// </summary>
	[Schema.ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }

	[Schema.ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }

	[Schema.ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }

	[Schema.ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }

	[Schema.ForeignKey("CreatedByUserId")]
	public IUser? CreatedByUser { get; set; }

	[Schema.ForeignKey("ModifiedByUserId")]
	public IUser? ModifiedByUser { get; set; }

	[Schema.ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }

	[Schema.ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }

	[Schema.ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }

	[Schema.ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }
}
