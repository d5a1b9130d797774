/*
 * Defines the stored form of a social event and the types that carry it between layers.
 * SocialEventCommon extends SocialEventCommonBase with one navigation per related row, each tied
 * by its ForeignKey attribute to a key property named by string. SocialEventCommonDto repeats the
 * same navigation names but types them as short DTOs in place of entity interfaces, so the two
 * classes line up member by member. SocialEventCommonShortDto and SocialEventCommonModel add
 * nothing, so they hold only what the base declares.
 */
using System.Diagnostics;

using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.EventManagement;

public class SocialEventCommon : SocialEventCommonBase
                                , IMainSubCategoryBaseEntity

{
    #region Lookup-Collections

    /// <summary>
    /// The attribute finds its key by the exact string given, so renaming a key property means
    /// updating the matching string here too.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    
    /// <summary>
    /// SubcategoryType and SubCategory share the ISubCategory type but follow different keys, so
    /// they can resolve to two different sub-category rows.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// The three consent navigations share IConsent, and each follows its own key, so proposer,
    /// transaction and object consent resolve independently.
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
    /// Approval, creation and modification each get an employee and an employer reference. Creation
    /// and modification also get a user reference, and any of these may be unset.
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

    #endregion
}

//---- DTO : Data Transfer Object  ----//

public class SocialEventCommonDto : SocialEventCommonBase
{
    #region Lookup-Collections

    /// <summary>
    /// Names match the entity's navigations one for one, but each holds a short DTO summary rather
    /// than an entity interface.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto? SubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Declares no members of its own, so it carries no related-row summaries.
/// </summary>
public class SocialEventCommonShortDto : SocialEventCommonBase
{
}

/// <summary>
/// Adds nothing to the base, so it exposes the same members as the short DTO.
/// </summary>
public class SocialEventCommonModel : SocialEventCommonBase
{
}
