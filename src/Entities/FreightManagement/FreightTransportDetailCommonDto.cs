/*
 * Gives a flat view of a freight transport detail. It keeps the inherited scalar fields and
 * replaces each navigation of FreightTransportDetailCommon with a same-named nullable ShortDto
 * summary. Because the names line up one to one, a rename on either side must be repeated on the
 * other to keep the two shapes aligned.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class FreightTransportDetailCommonDto : FreightTransportDetailCommonBase
{

    /// <summary>
    /// No property here has an initializer, so each summary is null until something assigns it.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

	/// <summary>
	/// BusinessDiaryBooking, the two branches, Insurance and ChecklistForm appear here but not in
	/// FreightTransportCommonDto. That makes this the wider of the two freight transport DTOs.
	/// </summary>
	public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

	public BranchCommonShortDto? PickUpBranch { get; set; }

    public BranchCommonShortDto? DropOffBranch { get; set; }

    public InsuranceCommonShortDto? Insurance { get; set; }

	public FormCommonShortDto? ChecklistForm { get; set; }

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

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
