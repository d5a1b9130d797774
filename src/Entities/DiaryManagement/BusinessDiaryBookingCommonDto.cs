/*
 * Transfer shape for a booking. All base fields and Guid keys stay, and each interface navigation
 * of BusinessDiaryBookingCommon is replaced by a short DTO of the same name. Key and object are
 * separate properties, so assigning one leaves the other unchanged.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class BusinessDiaryBookingCommonDto : BusinessDiaryBookingCommonBase
{
    #region MainSubCategoryBaseEntity
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    #endregion

    #region IBusinessDiaryBooking
    /// <summary>
    /// Short DTO counterpart of the Employer navigation; EmployerId from the base still holds the
    /// key independently.
    /// </summary>
    public EmployerCommonShortDto? Employer { get; set; }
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

    #region IEmployeeBase
    /// <summary>
    /// Audit references cover employee and employer only; unlike AttendeeCommonDto, there are no
    /// CreatedByUser or ModifiedByUser members.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
}
