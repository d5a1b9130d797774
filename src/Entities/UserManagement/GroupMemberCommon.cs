/*
 * Describes a group member together with its linked records. It adds to GroupMemberCommonBase one
 * nullable, interface-typed navigation per linked record. Each ForeignKey attribute ties its
 * navigation by name to a key property that this class does not declare itself. Renaming a key
 * property without changing the matching string here breaks the link.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.UserManagement;

    public class GroupMemberCommon : GroupMemberCommonBase, IMainSubCategoryBaseEntity
    {
    /// <summary>
    /// Two navigations point at ISubCategory, so each needs its own key name to be told apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent references share the IConsent type and differ only by key, so one member
    /// can point at three different consents.
    /// </summary>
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
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    /// <summary>
    /// Audit references come as a user pair plus employee and employer pairs, each for creation and
    /// modification.
    /// </summary>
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
