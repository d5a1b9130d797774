/*
 * Persistence-facing booking type. It takes all columns from BusinessDiaryBookingCommonBase and
 * pairs each Guid key with a nullable interface navigation marked ForeignKey. It follows
 * AttendeeCommon's layout but references an Employer instead of a Contact and virtual meeting. It
 * tracks creation and modification by employee and employer only, with no user navigations. Among
 * the booking classes, only this one adds IMainSubCategoryBaseEntity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class BusinessDiaryBookingCommon : BusinessDiaryBookingCommonBase, IMainSubCategoryBaseEntity
{

    #region MainSubCategoryBaseEntity
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    #endregion

    #region IBusinessDiaryBooking
    /// <summary>
    /// The booking's employer, loaded through EmployerId. It is separate from the CreatedByEmployer
    /// and ApprovedByEmployer navigations, which use their own keys.
    /// </summary>
    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }
    #endregion

    #region IConsentPath
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion

    #region ICorrelation
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    #endregion

    #region ITransactionStatus
    /// <summary>
    /// CurrentStatus and CurrentCommStatus are independent references with separate keys, so a
    /// booking can hold one without the other.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion

    #region IApprobationBase
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion

    #region IEmployeeBase
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}
