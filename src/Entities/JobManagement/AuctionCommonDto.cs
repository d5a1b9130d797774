using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Auction

/// <summary>
/// AuctionCommonDto class, for entity 'AuctionCommon'
/// </summary>
public class AuctionCommonDto : AuctionCommonBase
{
    #region Navigation Properties

    /// <summary>
    /// Navigation property of AuctionType
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    /// <summary>
    /// Navigation property of SubCategory
    /// </summary>
    public SubCategoryCommonShortDto? SubCategory { get; set; }

    /// <summary>
    /// Navigation property of PrivacyPolicy
    /// </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary>
    /// Navigation property of ProposerConsent
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary>
    /// Navigation property of TransactionConsent
    /// </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// Navigation property of ObjectConsent
    /// </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <summary>
    /// Navigation property of Action
    /// </summary>
    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Navigation property of Event
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Navigation property of Activity(Task)
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Navigation property of Contract
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// Navigation property of CurrentStatus
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <summary>
    /// Navigation property of CurrentCommStatus
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <summary>
    /// Navigation property of ApprovedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of ApprovedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Navigation property of CreatedByUser
    /// </summary>
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByUser
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <summary>
    /// Navigation property of CreatedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of CreatedByEmployer
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByEmployee
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Navigation property of ModifiedByEmployer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}
#endregion
