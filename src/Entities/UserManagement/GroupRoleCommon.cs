/*
 * Describes a group role together with its linked records. GroupRoleCommonBase declares most of
 * the named keys, such as RoleId and EmployeeId. This class adds one nullable, interface-typed
 * navigation per key, each tied by a ForeignKey attribute to the property of that name. Unlike the
 * group member entity, it has a Role link and no created-by or modified-by user navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.UserManagement;

    public class GroupRoleCommon : GroupRoleCommonBase, IMainSubCategoryBaseEntity
    {
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// RoleId in GroupRoleCommonBase backs this reference, so both must keep the same name.
    /// </summary>
    [ForeignKey("RoleId")]
    public IRole? Role { get; set; }
    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }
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
    /// The approval references sit beside IsApproved and ApprovedOn in the base, which this class
    /// never sets.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    }
