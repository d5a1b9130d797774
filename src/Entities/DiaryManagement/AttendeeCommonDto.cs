/*
 * Shapes an attendee for transfer. It keeps all base fields, including the Guid keys, and replaces
 * each interface navigation of AttendeeCommon with a short DTO of the same name. The key and the
 * object are separate properties, so setting one does not set the other, and a caller filling this
 * DTO has to keep them in step itself.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class AttendeeCommonDto : AttendeeCommonBase
{
    #region MainSubCategoryBaseEntity
    /// <summary>
    /// Same name as the AttendeeCommon navigation but a short DTO type. The two classes are
    /// siblings under AttendeeCommonBase, so this neither hides nor overrides anything.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    #endregion

    #region IAttendee
    public ContactCommonShortDto? Contact { get; set; }
    public VirtualMeetingCommonShortDto? VirtualMeeting { get; set; }
    #endregion

    #region IConsentPath
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion

    #region ICorrelation
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    #endregion

    #region ITransactionStatus
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion

    #region IApprobationBase
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #endregion

    #region IUserBase
    /// <summary>
    /// Unlike the booking DTO, attendees also expose user audit references alongside the employee
    /// and employer ones.
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    #endregion

    #region IEmployeeBase
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
}
