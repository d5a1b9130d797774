/*
 * Outward form of a schedule interval. It keeps the columns of ScheduleIntervalCommonBase and adds
 * short DTOs under the same names as the entity's navigations, so a mapper can pair them by name.
 * Every reference starts as null behind default! and stays null unless something maps into it.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ScheduleIntervalCommonDto :
	ScheduleIntervalCommonBase
{
	public SubCategoryCommonShortDto SubcategoryType { get; set; } = default!;
	public SubCategoryCommonShortDto SubCategory { get; set; } = default!;

	/// <summary>
	/// The privacy policy is carried here just as in ScheduleDateCommonDto, so both schedule
	/// outputs expose it.
	/// </summary>
	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;

	public ConsentCommonShortDto ProposerConsent { get; set; } = default!;
	public ConsentCommonShortDto TransactionConsent { get; set; } = default!;
	public ConsentCommonShortDto ObjectConsent { get; set; } = default!;

	public ActionCommonShortDto Action { get; set; } = default!;
	public EventCommonShortDto Event { get; set; } = default!;
	public ActivityCommonShortDto Activity { get; set; } = default!;
	public ContractCommonShortDto Contract { get; set; } = default!;

	public StatusCommonShortDto CurrentStatus { get; set; } = default!;
	public CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;

	/// <summary>
	/// The approval and audit people use the same employee, employer and user short DTOs as the
	/// other scheduler outputs.
	/// </summary>
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto ApprovedByEmployer  { get; set; } = default!;
	public UserCommonShortDto CreatedByUser { get; set; } = default!;
	public UserCommonShortDto ModifiedByUser { get; set; } = default!;
	public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;

	public ScheduleIntervalCommonDto() { }
};
