using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
    /// <summary>
    /// JobSlotCommonShortDto class
    /// </summary>
    public class JobSlotCommonShortDto : JobSlotCommonBase
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Job.
        /// </summary>
        public JobCommonShortDto Job { get; set; } = null!;

        /// <summary>
        /// Gets or sets the JobSlotType
        /// </summary>
        public SubCategoryCommonShortDto? JobSlotType { get; set; }

        /// <summary>
        /// Gets or sets the UserCalendarBooking.
        /// </summary>
        public UserCalendarBookingCommonShortDto? UserCalendarBooking { get; set; }

        /// <summary>
        /// Gets or sets the BusinessDiaryBooking.
        /// </summary>
        public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

        /// <summary>
        /// Gets or sets the consent
        /// </summary>
        public ConsentCommonShortDto ClientConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the linkIn
        /// </summary>
        public LinkingKeyCommonShortDto? LinkIn { get; set; }

        /// <summary>
        /// Gets or sets the linkOut
        /// </summary>
        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        /// <summary>
        /// Gets or sets the PrivacyPolicy
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the ProposerConsentId
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the TransactionConsentId
        /// </summary>
        public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the ObjectConsentId
        /// </summary>
        public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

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
        /// Gets or sets the CreatedByUser.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        /// <summary>
        /// Gets or sets the ModifiedByUser.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }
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
