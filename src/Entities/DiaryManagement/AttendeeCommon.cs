/*
 * Declares the persistence-facing attendee type. It inherits every scalar column and Guid key from
 * AttendeeCommonBase, and adds one nullable navigation per key, each marked with ForeignKey naming
 * the key it is loaded through. The navigations are typed as interfaces, so an attendee whose key
 * is null simply has no related object. Of the attendee classes in this folder, only this one adds
 * IMainSubCategoryBaseEntity. The Dto, Model and ShortDto siblings share the same base but carry
 * short DTOs or nothing in place of these navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class AttendeeCommon : AttendeeCommonBase, IMainSubCategoryBaseEntity
{

    #region MainSubCategoryBaseEntity
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory through two different keys, so
    /// one attendee can reference two distinct subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    #endregion

    #region IAttendee
    [ForeignKey("ContactId")]
    public IContact? Contact { get; set; }

    [ForeignKey("VirtualMeetingId")]
    public IVirtualMeeting? VirtualMeeting { get; set; }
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
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion

    #region IApprobationBase
    /// <summary>
    /// Approval can be recorded against an employee, an employer or both. Each navigation has its
    /// own key, and nothing here makes one exclude the other.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion

    #region IUserBase
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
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
