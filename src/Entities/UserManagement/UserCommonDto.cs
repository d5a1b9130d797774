/*
 * Mirrors UserCommon, with every scalar column of UserCommonBase plus short DTOs for the related
 * records, under the same names as UserCommon's navigations. It derives from UserCommonBase rather
 * than UserIdentity, so it carries no UserRoles, Claims or Logins collections. It has no
 * [ForeignKey] attributes, and each short DTO sits beside its id column and stays null unless
 * filled in.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserCommonDto : UserCommonBase
    {
        #region Category

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        #endregion

        #region User Related Entities

        public CourtesyTitleCommonShortDto? CourtesyTitle { get; set; }

        #endregion User Related Entities

        #region Relation

        public RelationshipCommonShortDto? Relation { get; set; }

        /// <summary>
        /// Custodian is a UserCommonShortDto, which adds nothing to UserCommonBase, so the
        /// custodian carries no navigations of its own and a chain of custodians cannot nest past
        /// one level.
        /// </summary>
        public UserCommonShortDto? Custodian { get; set; }

        #endregion Relation

        #region ConsentBase

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// These three consent short DTOs mirror the three IConsent navigations of UserCommon.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #endregion

        #region CommProps

        /// <summary>
        /// Action under test of the subject
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion CommProps

        #region Approver

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion Approver

        #region Audit

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion Audit
    }
}
