/*
 * Builds the entity and transfer shapes of a status-mapper record on top of
 * StatusMapperCommonBase, binding each navigation by name to a key property. The entity links the
 * record to its current state, status and comm status and to a TransitionTo state, status and comm
 * status. It also links subcategory, linking-key, consent, contract and audit records.
 * StatusMapperCommonDto mirrors each navigation with a short DTO of the same name, while the short
 * DTO and model classes add nothing.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.StateManagement;

/// <summary>
/// Each navigation is matched to its key only through the string in its ForeignKey attribute, so
/// renaming a key property without updating that string breaks the mapping.
/// </summary>
public class StatusMapperCommon : StatusMapperCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    [ForeignKey("SubCategoryId")]
    public  ISubCategory SubCategory { get; set; }


    [ForeignKey("LinkInId")]
    public  ILinkingKey LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public  ILinkingKey LinkOut { get; set; }

    /// <summary>
    /// The three TransitionTo navigations are separate relationships to the same types as State,
    /// CurrentStatus and CurrentCommStatus below, told apart only by their key names.
    /// </summary>
    [ForeignKey("TransitionToStateId")]
    public  IState TransitionToState { get; set; }

    [ForeignKey("TransitionToStatusId")]
    public  IStatus TransitionToStatus { get; set; }

    [ForeignKey("TransitionToCommStatusId")]
    public  ICommStatus TransitionToCommStatus { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public  IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public  IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public  IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public  IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public  IAction Action { get; set; }

    [ForeignKey("EventId")]
    public  IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public  IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public  IContract Contract { get; set; }

    /// <summary>
    /// This navigation is named State while its key is CurrentStateId, so the property name alone
    /// does not show which key it uses.
    /// </summary>
    [ForeignKey("CurrentStateId")]
    public  IState State { get; set; }

    [ForeignKey("CurrentStatusId")]
    public  IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public  ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public  IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public  IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public  IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public  IUser ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public  IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public  IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public  IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public  IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Keeps the base scalars and replaces each entity navigation with a short DTO of the same name, so
/// related records appear in summary form next to their ids.
/// </summary>
public class StatusMapperCommonDto : StatusMapperCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    public SubCategoryCommonShortDto SubCategory { get; set; }


    public CategoryManagement.LinkingKeyCommonShortDto LinkIn { get; set; }

    public CategoryManagement.LinkingKeyCommonShortDto LinkOut { get; set; }

    /// <summary>
    /// TransitionTo and current values use the same short DTO types, so only the property name
    /// shows which one is the transition target.
    /// </summary>
    public StateCommonShortDto TransitionToState { get; set; }

    public StatusCommonShortDto TransitionToStatus { get; set; }

    public CommStatusCommonShortDto TransitionToCommStatus { get; set; }

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }

    public StateCommonShortDto State { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// This class and StatusMapperCommonModel add nothing, so both expose only the base scalars with no
/// related objects.
/// </summary>
public class StatusMapperCommonShortDto : StatusMapperCommonBase
{ }

public class StatusMapperCommonModel : StatusMapperCommonBase
{ }
