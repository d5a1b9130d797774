/*
 * Adds navigation objects to an employee role so it can be loaded with its user, employer,
 * employee, category types, group, role, privacy policy, consents, workflow links, status, and
 * approval and audit people. Each [ForeignKey] names the Guid property that stores the related id.
 * The employee, consent, workflow, status, approval and audit ids come from
 * EmployeeRoleCommonBase.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    public class EmployeeRoleCommon : EmployeeRoleCommonBase, IEntityProcessing
    {
        [ForeignKey("UserId")]
        public IUser? User { set; get; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { set; get; }

        [ForeignKey("EmployerId")]
        public IEmployer? Employer { set; get; }

        /// <summary>
        /// EmployeeId on the base is a non-nullable Guid, so every role carries an employee id even
        /// while this navigation is null.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public IEmployee? Employee { set; get; }

        /// <summary>
        /// SubCategory, EmploymentType and EmployeeRoleType all use ISubCategory and differ only in
        /// their key names, so each attribute must keep pointing at its own id.
        /// </summary>
        [ForeignKey("EmploymentTypeId")]
        public ISubCategory? EmploymentType { set; get; }

        [ForeignKey("EmployeeRoleTypeId")]
        public ISubCategory? EmployeeRoleType { set; get; }

        [ForeignKey("GroupId")]
        public IGroup? Group { set; get; }

        [ForeignKey("RoleId")]
        public IRole? Role { set; get; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { set; get; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { set; get; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { set; get; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { set; get; }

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
        /// Approver, creator and modifier are each split into an employee navigation and an
        /// employer navigation, each with its own nullable id.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }
}
