/*
 * Defines the review record in four shapes, all derived from ReviewCommonBase. The entity adds EF
 * Core navigations resolved through ForeignKey names. The full DTO mirrors those navigations as
 * short DTOs. The short DTO and the model carry only the inherited scalars. Unlike allowed
 * luggage, these shapes have no user or unit-of-measure links.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.TrustManagement;

/// <summary>
/// EF Core entity for a review. Each ForeignKey string is matched by name to a scalar key on the
/// entity, so each one must keep its exact spelling. The navigations are typed as domain
/// interfaces. Implementing IMainSubCategoryBaseEntity sets this class apart from the DTO and model
/// shapes.
/// </summary>
public class ReviewCommon : ReviewCommonBase, IMainSubCategoryBaseEntity
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    // SubCategory
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    // PrivacyPolicy
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    // ProposerConsent
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    // TransactionConsent
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    // ObjectConsent
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    // Action
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    // Event
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    // Activity
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    // Contract
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    // CurrentStatus
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    // CurrentCommStatus
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    // ApprovedByEmployee
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    // ApprovedByEmployer
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // CreatedByEmployee
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    // CreatedByEmployer
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    // ModifiedByEmployee
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    // ModifiedByEmployer
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Lists the same navigations as ReviewCommon under the same names, typed as short DTOs. Name-based
/// mapping therefore lines up member for member. Adding a navigation to one class means adding it
/// to the other.
/// </summary>
public class ReviewCommonDto : ReviewCommonBase
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    // SubCategory
    public SubCategoryCommonShortDto SubCategory { get; set; }

    // PrivacyPolicy
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    // ProposerConsent
    public ConsentCommonShortDto ProposerConsent { get; set; }

    // TransactionConsent
    public ConsentCommonShortDto TransactionConsent { get; set; }

    // ObjectConsent
    public ConsentCommonShortDto ObjectConsent { get; set; }

    // Action
    public ActionCommonShortDto Action { get; set; }

    // Event
    public EventCommonShortDto Event { get; set; }

    // Activity
    public ActivityCommonShortDto Activity { get; set; }

    // Contract
    public ContractCommonShortDto Contract { get; set; }

    // CurrentStatus
    public StatusCommonShortDto CurrentStatus { get; set; }

    // CurrentCommStatus
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    // ApprovedByEmployee
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    // ApprovedByEmployer
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    // CreatedByEmployee
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    // CreatedByEmployer
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    // ModifiedByEmployee
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    // ModifiedByEmployer
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Adds no members, so a review travels here with related records as raw Ids only.
/// </summary>
public class ReviewCommonShortDto : ReviewCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}

/// <summary>
/// Model shape holding just the base scalars, with no navigation objects.
/// </summary>
public class ReviewCommonModel : ReviewCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}
