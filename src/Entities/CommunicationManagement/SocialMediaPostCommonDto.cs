/*
 * Extends SocialMediaPostCommonBase with nullable navigation slots that hold short DTOs of related
 * records, so a post and summaries of its links travel in one object. Each slot may be null, and
 * nothing in this type assigns any of them.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public class SocialMediaPostCommonDto : SocialMediaPostCommonBase
    {
        // NavigationDto
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// The owner, subject-matter and email-dispatcher consent slots appear here but not in
        /// SocialMediaCommonDto, while the proposer, transaction and object consent slots are
        /// shared with it.
        /// </summary>
        public ConsentCommonShortDto? OwnerConsent { get; set; }
        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
        public ConsentCommonShortDto? EmailDispatcherConsent { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// As in the other DTOs, approval, creation and modification each have separate employee
        /// and employer slots, creation and modification also have a user slot, and nothing
        /// enforces that only one of them is set.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
