/*
 * Carries a scheduler object outward with its related records attached. It keeps every member of
 * ObjectSchedulerCommonBase and adds one short DTO for each related record: subcategory, schedule
 * date and interval, the three consents, the state links, and the users, employees and employers
 * that created, modified or approved it. Each reference starts as null behind default!, so
 * whatever maps into this type must fill it, or readers will find null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ObjectSchedulerCommonDto :
    ObjectSchedulerCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share one short DTO type, and only the property name tells
    /// them apart, so a mapping must not swap them.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; } = default!;
    public SubCategoryCommonShortDto SubCategory { get; set; } = default!;
	public ScheduleDateCommonShortDto ScheduleDate { get; set; } = default!;
    public ScheduleIntervalCommonShortDto ScheduleInterval { get; set; } = default!;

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
	/// Approval and audit people each appear twice, once as employee and once as employer, so one
	/// change can name both sides.
	/// </summary>
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto ApprovedByEmployer  { get; set; } = default!;
	public UserCommonShortDto CreatedByUser { get; set; } = default!;
	public UserCommonShortDto ModifiedByUser { get; set; } = default!;
	public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;
	public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;

	public ObjectSchedulerCommonDto() { }
};
