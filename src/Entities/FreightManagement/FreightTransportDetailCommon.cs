/*
 * Links a freight transport detail to its related records for persistence. Each navigation
 * property has a [ForeignKey] attribute that names the key property holding the related record's
 * id. The scalar fields come from FreightTransportDetailCommonBase. Besides the relations shared
 * with FreightTripCommon, it links a diary booking, pick-up and drop-off branches, an insurance
 * and a checklist form.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

/// <summary>
/// Implements IMainSubCategoryBaseEntity, which the DTO variants do not. This makes it the only
/// freight transport detail shape typed as that entity.
/// </summary>
public class FreightTransportDetailCommon : FreightTransportDetailCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// The attribute strings are plain text, not nameof. Renaming a key property still compiles,
    /// but the mapping breaks unless the string is changed to match.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("BusinessDiaryBookingId")]
    public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    /// <summary>
    /// Pick-up and drop-off each point at a branch through their own key. They may name the same
    /// branch or two different ones.
    /// </summary>
    [ForeignKey("PickUpBranchId")]
    public IBranch? PickUpBranch { get; set; }

    [ForeignKey("DropOffBranchId")]
    public IBranch? DropOffBranch { get; set; }

    [ForeignKey("InsuranceId")]
    public IInsurance? Insurance { get; set; }

    [ForeignKey("ChecklistFormId")]
    public IForm? ChecklistForm { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each keep separate employee and employer links, and
    /// creation and modification also keep a user link. All of these links are optional.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

}
