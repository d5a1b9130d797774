/*
 * Mirrors UserClaimCommon but types each related record as a short DTO under the same property
 * name. It keeps every scalar column from UserClaimCommonBase and carries no [ForeignKey]
 * attributes. Each short DTO sits beside the id column it describes, and nothing in the class
 * keeps the two in step.
 */
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserClaimCommonDto : UserClaimCommonBase
    {
        #region Category

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        #endregion

        #region CommProps

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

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

        /// <summary>
        /// Each short DTO here stays null unless whoever builds the object fills it in; its
        /// matching id column can be set while it is null.
        /// </summary>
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
