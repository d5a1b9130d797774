/*
 * Defines the persisted calendar-booking entity and three transfer shapes. All four share the
 * scalar columns of EmployeeCalendarBookingCommonBase. The entity adds navigation properties, each
 * linked by a [ForeignKey] name to a key property, so related rows are reached through those keys.
 * The Dto carries the same relations as short DTO summaries. The ShortDto and Model add nothing to
 * the base columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
  /// <summary>
  /// Each [ForeignKey] string is matched by name against a key property. If a key property is
  /// renamed without updating the string here, the navigation no longer links to it. The two must
  /// change together.
  /// </summary>
  public class EmployeeCalendarBookingCommon : EmployeeCalendarBookingCommonBase, IMainSubCategoryBaseEntity
  {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey("ServiceHourId")]
    public IServiceHour ServiceHour { get; set; }
    [ForeignKey("EmployeeId")]
    public IEmployee Employee { get; set; }
    /// <summary>
    /// User is linked through UserId, which is a separate key from CreatedByUserId and
    /// ModifiedByUserId below. The booked user and the audit users can therefore differ.
    /// </summary>
    [ForeignKey("UserId")]
    public IUser User { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three navigations share the IConsent type, so the mapper cannot tell them apart by type
    /// alone. The explicit key name on each one is what assigns proposer, transaction and object
    /// consent to their own columns.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    /// <summary>
    /// An approval can point to an employee, an employer or both. Each has its own key, and nothing
    /// here requires one or the other to be set.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    /// <summary>
    /// The creator and modifier are each tracked as user, employee and employer, six independent
    /// keys in all, and any combination may be filled.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
  }
	/// <summary>
	/// Extends the base rather than the entity, so it carries the scalar ids as well as the nested
	/// summaries. Nothing here keeps a nested short DTO in step with its id; whoever fills one must
	/// fill the other.
	/// </summary>
	public class EmployeeCalendarBookingCommonDto : EmployeeCalendarBookingCommonBase
	{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public ServiceHourCommonShortDto ServiceHour { get; set; }
    public EmployeeCommonShortDto Employee { get; set; }
    public UserCommonShortDto User { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
  }

  /// <summary>
  /// Both of these classes are empty. They expose exactly the base columns with no related objects,
  /// so any relation data must be read from the id properties.
  /// </summary>
  public class EmployeeCalendarBookingCommonShortDto : EmployeeCalendarBookingCommonBase
	{
	}

  public class EmployeeCalendarBookingCommonModel : EmployeeCalendarBookingCommonBase
  {
  }
}
