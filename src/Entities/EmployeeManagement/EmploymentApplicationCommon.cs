using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.ProfessionManagement;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;














namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

// Transactional

public class EmploymentApplicationCommon : EmploymentApplicationCommonBase, IMainSubCategoryBaseEntity
{
    #region Generated Properties

    // From StateFul
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    // From Status
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    // From ExtendedData
    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DepartmentId")]
    public IDepartment? Department { get; set; }

    // From NavigationAccessPath
    [ForeignKey("DesignationId")]
    public IDesignation? Designation { get; set; }

    // From NavigationAccessPath
    [ForeignKey("LabourForceId")]
    public ILabourForce? LabourForce { get; set; }

    // From NavigationAccessPath
    [ForeignKey("ContactId")]
    public IContact? Contact { get; set; }

    // From NavigationAccessPath
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    // From ProposerConsentPath
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    // From TransactionConsentPath
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    // From ObjectConsentPath
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    // From Route
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    // From Route
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    // From Route
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    // From Route
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    // From TransactionStatus
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    // From TransactionStatus
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    // From Approbation
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    // From Approbation
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // From Major
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    // From Major
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    // From Peer
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    // From Peer
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    // From Peer
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    // From Peer
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion Generated Properties
}
