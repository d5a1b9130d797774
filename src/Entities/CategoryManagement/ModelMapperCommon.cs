/*
 * Declares the mapper entity, its transfer DTO and two empty shapes using a file-scoped namespace.
 * The entity implements IMainSubCategoryBaseEntity and binds its references through ForeignKey
 * attributes built with nameof. These include the action, event, activity and contract ids as well
 * as the subcategory, consent, status and employee/employer ones. The DTO lists the same
 * references as short summaries, while the short DTO and model classes hold only the inherited
 * columns.
 */
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.CategoryManagement;

public class ModelMapperCommon
        : ModelMapperCommonBase,
          IMainSubCategoryBaseEntity
{
    #region Navigation Properties

    /// <summary>
    /// nameof makes each foreign key name a compile-time reference, so renaming an id property
    /// either updates the attribute or fails to build, instead of silently breaking the EF mapping.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId and SubcategoryTypeId give two ISubCategory references, which is why each is
    /// pinned to its own key.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    /// <summary>
    /// Each of these ids is a nullable Guid on the base, so these references are optional and load
    /// as null when the id is null.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// Six audit references map onto two types; distinct foreign keys keep approval, creation and
    /// modification apart.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties

}

/// <summary>
/// Mirrors all eighteen entity navigations as short DTOs for transfer, with no key attributes; each
/// stays null unless a mapping fills it.
/// </summary>
public class ModelMapperCommonDto
        : ModelMapperCommonBase
{
    #region Navigation Properties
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
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Navigation Properties  
}
/// <summary>
/// Both empty classes carry only the base columns and the constant ConsentKey.
/// </summary>
public class ModelMapperCommonShortDto
    : ModelMapperCommonBase
{ }

public class ModelMapperCommonModel
        : ModelMapperCommonBase
{ }
