using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;

/// <summary>
/// ObjectCalendarBookingCommon persistent store data model entity base class
/// </summary>
public abstract partial class ObjectCalendarBookingCommonBase
{
    /// <summary>
    /// Property  CountryId
    /// </summary>
    public Guid? CountryId { get; set; }
    
    /// <summary>
    /// Initializes a new instance
    /// </summary>
    protected ObjectCalendarBookingCommonBase()
    {
        // Sets the default for the entity.
    }
}
/// <summary>
/// ObjectCalendarBookingCommon persistent store data model entity class
/// </summary>
[System.Diagnostics.DebuggerDisplayAttribute("{Identifier} { Name}")]
public partial class ObjectCalendarBookingCommon
{
    /// <summary>
    /// Property Country
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CountryId")]
    public ICountry? Country { get; set; }
}

/// <summary>
/// ObjectCalendarBookingCommonDto non-persistent entity common data transfer object class
/// </summary>
public class ObjectCalendarBookingCommonDto : ObjectCalendarBookingCommonBase
{
    /// <summary>
    ///  Property SubcategoryType
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// Property SubCategory
    /// </summary>
    public new SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    ///  Property PrivacyPolicy
    /// </summary>
    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    ///  Property ProposerConsent
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    /// <summary>
    ///  Property TransactionConsent
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    /// <summary>
    ///  Property ObjectConsent
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    /// <summary>
    /// Property Action
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// Property Event
    /// </summary>
    public EventCommonShortDto? Event { get; set; }
    /// <summary>
    ///  Property Activity
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    ///  Property Contract
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    ///  Property CurrentStatus
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }
    /// <summary>
    ///  Property CurrentCommStatus
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    /// <summary>
    ///  Property ApprovedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    /// <summary>
    ///  Property CreatedByUser
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    /// <summary>
    ///  Property ModifiedByUser
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }
    /// <summary>
    ///  Property CreatedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    /// <summary>
    ///  Property CreatedByEmployer
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    /// <summary>
    ///  Property ModifiedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// ObjectCalendarBookingCommonShortDto non-persistent entity nick name data transfer object class
/// </summary>
public class ObjectCalendarBookingCommonShortDto: ObjectCalendarBookingCommonBase
{
}
/// <summary>
/// ObjectCalendarBookingCommonModel non-persistent entity response data transfer object class
/// </summary>
public class ObjectCalendarBookingCommonModel: ObjectCalendarBookingCommonBase
{
}
