/*
 * Defines the accessory record in four shapes that share AccessoryCommonBase. The entity ties each
 * navigation property to a key property through a ForeignKey attribute. The DTO replaces each
 * navigation with a nullable short DTO under the same member name. The short DTO and model types
 * add nothing, so they carry only the base members.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

public class AccessoryCommon : AccessoryCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Each ForeignKey string names the property that holds the key for the navigation below it.
    /// The name is matched as text, so renaming that key property without changing the string
    /// breaks the relationship mapping.
    /// </summary>
    [ForeignKey("GoodId")]
    public IConsent? Good { get; set; }

    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Three separate consent links, each with its own key property, let one record refer to three
    /// different consent rows at once.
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
    /// Approval, creation and modification each keep a separate employee link and employer link.
    /// Both members of a pair are nullable, so either, both or neither can be set.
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

/// <summary>
/// Flattened transport shape: each related entity appears as a short DTO under the member name the
/// entity uses, while the scalar members are inherited from AccessoryCommonBase.
/// </summary>
public class AccessoryCommonDto : AccessoryCommonBase
{
    public CategoryManagement.ConsentCommonShortDto? Good { get; set; }

    public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    public CategoryManagement.ScaleBaseCommonShortDto? ScaleBase { get; set; }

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

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries only the inherited scalar members and no related
/// objects.
/// </summary>
public class AccessoryCommonShortDto : AccessoryCommonBase
{
}

public class AccessoryCommonModel : AccessoryCommonBase
{
}
