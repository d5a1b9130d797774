/*
 * Defines a transfer shape for an employment invitation in which each related record is a nested
 * summary rather than an entity interface. The invitation's own fields come from
 * EmploymentInvitationCommonBase. These include a ConsentKey that always reads the same constant
 * and discards any assigned value. They also include Version and SyncId, which are marked as
 * database-generated identity values. Each property added here matches a navigation property on
 * EmploymentInvitationCommon by name, so a copy by name pairs them one to one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;



















namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// EmploymentApplication is typed as EmploymentApplicationCommonShortDto, which adds nothing to the
/// application base. The linked application therefore arrives with its own fields and IDs but
/// without further nested records. There are no CreatedByUser or ModifiedByUser summaries, because
/// the invitation base has no CreatedByUserId or ModifiedByUserId, only employee and employer
/// creator and modifier IDs. None of these properties has a ForeignKey attribute, and none is kept
/// in step with its ID.
/// </summary>
public class EmploymentInvitationCommonDto : EmploymentInvitationCommonBase
{
    #region Generated Properties

    // From StateFul
    public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

    // From Status
    public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    // From ExtendedData
    public EmployerCommonShortDto? Employer { get; set; }

    // From NavigationAccessPath
    public Zennovik.Core.Domain.Entities.CompanyManagement.DepartmentCommonShortDto? Department { get; set; }

    // From NavigationAccessPath
    public DesignationShortDto? Designation { get; set; }

    // From ExtendedData
    public EmploymentApplicationCommonShortDto? EmploymentApplication { get; set; }

    // From NavigationAccessPath
    public Zennovik.Core.Domain.Entities.CommunicationManagement.ContactCommonShortDto? Contact { get; set; }

    // From NavigationAccessPath
    public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // From ProposerConsentPath
    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    // From TransactionConsentPath
    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    // From ObjectConsentPath
    public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    // From Route
    public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    // From Route
    public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    // From Route
    public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    // From Route
    public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    // From TransactionStatus
    public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    // From TransactionStatus
    public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // From Approbation
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    // From Approbation
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // From Peer
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    // From Peer
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    // From Peer
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    // From Peer
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion Generated Properties
}
