/*
 * Defines a transfer shape for an employment application that carries related records as nested
 * summaries instead of entity interfaces. Scalar columns and foreign-key IDs come from
 * EmploymentApplicationCommonBase, so this class only adds the related-record properties. Each
 * added property has the same name as a navigation property on EmploymentApplicationCommon, so
 * code that copies values by name lines each one up with its counterpart. Renaming one side
 * without the other breaks that pairing. Every added property is nullable and stays null until a
 * summary is assigned.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;
















namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// Unlike EmploymentApplicationCommon, none of these properties carries a ForeignKey attribute;
/// they are plain data holders. The matching ID, such as EmployerId for Employer, lives in the base
/// chain, and setting one does not change the other. Several roles share one summary type. The four
/// employer roles (Employer, ApprovedByEmployer, CreatedByEmployer, ModifiedByEmployer) use
/// EmployerCommonShortDto. The three employee roles use EmployeeCommonShortDto, and the two user
/// roles use UserCommonShortDto.
/// </summary>
public class EmploymentApplicationCommonDto : EmploymentApplicationCommonBase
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

    // From NavigationAccessPath
    public Zennovik.Core.Domain.Entities.ProfessionManagement.LabourForceCommonShortDto? LabourForce { get; set; }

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

    // From Major
    public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    // From Major
    public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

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
