/*
 * Defines the skill detail record in four shapes over SkillDetailCommonBase. The entity links key
 * properties to related objects through ForeignKey attributes. The DTO exposes the same related
 * objects as short DTOs under the same names, and the short DTO and model carry only base members.
 * Unlike the accessory entity, it has no good, scale base or user links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

public class SkillDetailCommon : SkillDetailCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// The attribute string must match a key property by name. SubcategoryTypeId is declared on
    /// SkillDetailCommonBase, so renaming it there without changing this string breaks the
    /// relationship.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three independent consent links, keyed by ProposerConsentId, TransactionConsentId and
    /// ObjectConsentId. ProposerId, TransactionId and ObjectId in the base have no navigation here.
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

    /// <summary>
    /// Approval, creation and modification each keep a nullable employee and employer pair, so
    /// either, both or neither may be filled.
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

/// <summary>
/// Each related object appears as a short DTO rather than the full record, under the member name
/// the entity uses.
/// </summary>
public class SkillDetailCommonDto : SkillDetailCommonBase
{
    public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    public StateManagement.ActionCommonShortDto? Action { get; set; }
    public StateManagement.EventCommonShortDto? Event { get; set; }
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public StateManagement.ContractCommonShortDto? Contract { get; set; }
    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

public class SkillDetailCommonShortDto : SkillDetailCommonBase
{
}

public class SkillDetailCommonModel : SkillDetailCommonBase
{
}
