using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement
{
    /// <summary>
    /// EmployeeClaimCommonDto class
    /// </summary>
    public class EmployeeClaimCommonDto : EmployeeClaimCommonShortDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the EmployeeClaimType.
        /// </summary>
        public SubCategoryCommonShortDto? EmployeeClaimType { get; set; }

        /// <summary>
        /// Gets or sets the PrivacyPolicy
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the Action
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Gets or sets the Event
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Gets or sets the Activity
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// Gets or sets the Contract
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStatus
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the CurrentCommStatus
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployee.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployer.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Gets or sets the CreatedByEmployee.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the CreatedByEmployer.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedByEmployee.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedByEmployer.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion
    }
}
