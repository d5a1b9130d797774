/*
 * Machine hire shaped for output. It keeps the scalar columns and keys of MachineHireCommonBase
 * and adds a concrete short DTO for each related record that MachineHireCommon links by interface.
 * It declares no ForeignKey attributes and does not implement IMainSubCategoryBaseEntity, so each
 * summary holds whatever the code that fills it puts there.
 */
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class MachineHireCommonDto : MachineHireCommonBase
{
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	/// <summary>
	/// Each summary sits beside its key from the base, such as MachineId here, so both can be read
	/// together. They can disagree if only one of them is set.
	/// </summary>
	public MachineCommonShortDto? Machine { get; set; }
	public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }
	public SellerCommonShortDto? Seller { get; set; }
	public ConsentCommonShortDto? ReservationPartyConsent { get; set; }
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
	/// Creation and modification are each recorded three ways: user, employee and employer.
	/// </summary>
	public UserCommonShortDto? CreatedByUser { get; set; }
	public UserCommonShortDto? ModifiedByUser { get; set; }
	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public EmployerCommonShortDto? CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
