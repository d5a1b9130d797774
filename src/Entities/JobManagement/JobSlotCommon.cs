using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
    /// <summary>
    /// JobSlotCommon class
    /// </summary>
    public class JobSlotCommon : JobSlotCommonBase
    {
        /// <summary>
        /// Gets or sets the SubCategory.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Gets or sets the Job.
        /// </summary>
        [ForeignKey("JobId")]
        public IJob Job { get; set; } = null!;

        /// <summary>
        /// Gets or sets the JobSlotType
        /// </summary>
        [ForeignKey("JobSlotTypeId")]
        public ISubCategory? JobSlotType { get; set; }

        /// <summary>
        /// Gets or sets the UserCalendarBooking.
        /// </summary>
        [ForeignKey("UserCalendarBookingId")]
        public IUserCalendarBooking? UserCalendarBooking { get; set; }

        /// <summary>
        /// Gets or sets the BusinessDiaryBooking.
        /// </summary>
        [ForeignKey("BusinessDiaryBookingId")]
        public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

        /// <summary>
        /// Gets or sets the consent
        /// </summary>
        [ForeignKey("ClientConsentId")]
        public IConsent ClientConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the linkIn
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }

        /// <summary>
        /// Gets or sets the linkOut
        /// </summary>
        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }

        /// <summary>
        /// Gets or sets the PrivacyPolicy
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the ProposerConsentId
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the TransactionConsentId
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the ObjectConsentId
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = null!;

        /// <summary>
        /// Gets or sets the Action
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Gets or sets the Event
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Gets or sets the Activity
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// Gets or sets the Contract
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStatus
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the CurrentCommStatus
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployee.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployer.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Gets or sets the CreatedByUser.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Gets or sets the ModifiedByUser.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        /// <summary>
        /// Gets or sets the CreatedByEmployee.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// Gets or sets the CreatedByEmployer.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        /// <summary>
        /// Gets or sets the ModifiedByEmployee.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Gets or sets the ModifiedByEmployer.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
