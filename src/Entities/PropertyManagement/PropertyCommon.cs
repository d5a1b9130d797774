using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

#region Management Class

#region Base

/// <summary>
/// Defines the <see cref="PropertyCommon" />
/// </summary>
public class PropertyCommon
    : PropertyCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Gets or sets the SubcategoryType
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the SubCategory
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the Authority
    /// </summary>
    [ForeignKey(nameof(LocalAuthorityId))]
    public IAuthority LocalAuthority { get; set; }

    /// <summary>
    /// Gets or sets the PrivacyPolicy
    /// </summary>
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the ProposerConsent
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the TransactionConsent
    /// </summary>
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the ObjectConsent
    /// </summary>
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the Action
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }

    /// <summary>
    /// Gets or sets the Event
    /// </summary>
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }

    /// <summary>
    /// Gets or sets the Activity
    /// </summary>
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }

    /// <summary>
    /// Gets or sets the Contract
    /// </summary>
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }

    /// <summary>
    /// Gets or sets the CurrentStatus
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the CurrentCommStatus
    /// </summary>
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployee
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ApprovedByEmployer
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUser
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUser
    /// </summary>
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployee
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployer
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployee
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployer
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }
}

#endregion

#region Dtos

/// <summary>
/// Defines the <see cref="PropertyCommonDto" />
/// </summary>
public class PropertyCommonDto
    : PropertyCommonBase
{
    /// <summary>
    /// Gets or sets the Dto SubcategoryType
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the Dto SubCategory
    /// </summary>
    public SubCategoryCommonShortDto SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the Dto Authority
    /// </summary>
    public AuthorityCommonShortDto LocalAuthority { get; set; }

    /// <summary>
    /// Gets or sets the Dto PrivacyPolicy
    /// </summary>
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the Dto ProposerConsent
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto TransactionConsent
    /// </summary>
    public ConsentCommonShortDto TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto ObjectConsent
    /// </summary>
    public ConsentCommonShortDto ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the Dto Action
    /// </summary>
    public ActionCommonShortDto Action { get; set; }

    /// <summary>
    /// Gets or sets the Dto Event
    /// </summary>
    public EventCommonShortDto Event { get; set; }

    /// <summary>
    /// Gets or sets the Dto Activity
    /// </summary>
    public ActivityCommonShortDto Activity { get; set; }

    /// <summary>
    /// Gets or sets the Dto Contract
    /// </summary>
    public ContractCommonShortDto Contract { get; set; }

    /// <summary>
    /// Gets or sets the Dto CurrentStatus
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the Dto CurrentCommStatus
    /// </summary>
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the Dto ApprovedByEmployee
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the Dto ApprovedByEmployer
    /// </summary>
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByUserDto
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByUser
    /// </summary>
    public UserCommonShortDto ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployee
    /// </summary>
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the CreatedByEmployer
    /// </summary>
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployee
    /// </summary>
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the ModifiedByEmployer
    /// </summary>
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Defines the <see cref="PropertyCommonShortDto" />
/// </summary>
public class PropertyCommonShortDto
    : PropertyCommonBase
{
}

#endregion

#region Reduced

/// <summary>
/// Defines the <see cref="PropertyCommonModel" />
/// </summary>
public class PropertyCommonModel
    : PropertyCommonBase
{
}

#endregion

#endregion
