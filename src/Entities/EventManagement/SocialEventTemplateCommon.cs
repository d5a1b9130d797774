/*
 * Defines four types over one shared base for a social event template record. The entity type adds
 * navigation properties typed as domain interfaces, and ForeignKey attributes tie each one to its
 * key column. The Dto type reuses the same navigation names but types them as short DTOs. The
 * ShortDto and Model types add no members. Because the keys are inherited, every shape carries the
 * same link values, whichever form is loaded or sent.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.EventManagement;

/// <summary>
/// Each navigation here is declared with new. Code holding a base-typed reference therefore sees
/// any inherited member of that name, not these interface-typed ones. Each ForeignKey string must
/// spell its key property exactly, so renaming only one side breaks the relationship mapping.
/// </summary>
public class SocialEventTemplateCommon : SocialEventTemplateCommonBase, IMainSubCategoryBaseEntity
{

    /// <summary>
    /// SubcategoryType and SubCategory both target ISubCategory. Their separate ForeignKey names
    /// are what keep the two relationships apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public new Zennovik.Core.Domain.ISubCategory? SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public new Zennovik.Core.Domain.ISubCategory? SubCategory { get; set; }


    /// <summary>
    /// The three consent navigations below share the IConsent type. Only their key names tell the
    /// proposer, transaction and object consents apart.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public new IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public new IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public new IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public new IConsent? ObjectConsent { get; set; }


    [ForeignKey("ActionId")]
    public new IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public new IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public new IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public new IContract? Contract { get; set; }

    /// <summary>
    /// Both status links are optional, and each resolves through its own key and type.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public new IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public new ICommStatus? CurrentCommStatus { get; set; }


    /// <summary>
    /// Approval can point to an employee, an employer or both, because the two keys are independent
    /// and nullable.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public new IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public new IEmployer? ApprovedByEmployer { get; set; }




    /// <summary>
    /// The audit navigations form six independent optional links: user, employee and employer, each
    /// for creation and for modification. Each is resolved from its own key column.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public new IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public new IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public new IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public new IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public new IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public new IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// This transfer form retypes the same navigation names as short DTOs, so a Dto nests a compact
/// summary of each related record instead of the entity interfaces. The inherited scalar keys still
/// let a client rebuild the links without the nested objects.
/// </summary>
public class SocialEventTemplateCommonDto : SocialEventTemplateCommonBase
{
    /// <summary>
    /// Both subcategory navigations use SubCategoryCommonShortDto, mirroring the entity side where
    /// both target ISubCategory.
    /// </summary>
    public new SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public new SubCategoryCommonShortDto? SubCategory { get; set; }


    public new PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    public new ConsentCommonShortDto? ProposerConsent { get; set; }

    public new ConsentCommonShortDto? TransactionConsent { get; set; }

    public new ConsentCommonShortDto? ObjectConsent { get; set; }


    public new ActionCommonShortDto? Action { get; set; }

    public new EventCommonShortDto? Event { get; set; }

    public new ActivityCommonShortDto? Activity { get; set; }
    public new ContractCommonShortDto? Contract { get; set; }

    public new StatusCommonShortDto? CurrentStatus { get; set; }

    public new CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public new EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public new EmployerCommonShortDto? ApprovedByEmployer { get; set; }







    public new UserCommonShortDto? CreatedByUser { get; set; }

    public new UserCommonShortDto? ModifiedByUser { get; set; }

    public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public new EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// This type adds nothing to the base, so it exposes only the inherited scalar fields and keys,
/// with no nested related records.
/// </summary>
public class SocialEventTemplateCommonShortDto : SocialEventTemplateCommonBase;

/// <summary>
/// This type is also empty and has the same shape as the short DTO, so only the type itself tells
/// the two apart.
/// </summary>
public class SocialEventTemplateCommonModel : SocialEventTemplateCommonBase;
