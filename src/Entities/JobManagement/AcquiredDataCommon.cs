using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredDataCommon class, for entity 'AcquiredData'
/// </summary>
public class AcquiredDataCommon : AcquiredDataCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation Properties

    /// <summary>
    /// Navigation property of MainSubCategory
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }


    /// <summary>
    /// Navigation property of SubCategory
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// Navigation property of ScaleBase
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase ScaleBase { get; set; } = default!;

    /// <summary>
    /// Navigation property of PrivacyPolicy
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Navigation property of ProposerConsent
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// Navigation property of TransactionConsent
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// Navigation property of ObjectConsent
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Navigation property of Action
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Navigation property of Event
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Navigation property of Activity(Task)
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Navigation property of Contract
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Navigation property of CurrentStatus
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Navigation property of CurrentCommStatus
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Navigation property of ApprovedByEmployee
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of ApprovedByEmployer
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Navigation property of CreatedByUser
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByUser
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Navigation property of CreatedByEmployee
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of CreatedByEmployer
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByEmployee
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByEmployer
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion
}
#endregion
