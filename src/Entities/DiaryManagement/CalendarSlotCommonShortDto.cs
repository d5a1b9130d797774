/*
 * Shapes a calendar slot for transfer. It keeps all scalar columns from CalendarSlotCommonBase and
 * replaces the entity's interface-typed navigations with concrete short DTOs of the related
 * records, using the same property names as CalendarSlotCommon. No SubCategory object is declared
 * here.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class CalendarSlotCommonShortDto : CalendarSlotCommonBase
    {
        /// <summary>
        /// Each nested object is nullable and stays null unless filled. Its id still lives
        /// separately in the inherited Guid property, such as CalendarTypeId, so setting one does
        /// not change the other.
        /// </summary>
        public SubCategoryCommonShortDto? CalendarType { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { set; get; }

        public ConsentCommonShortDto? ProposerConsent { set; get; }

        public ConsentCommonShortDto? TransactionConsent { set; get; }

        public ConsentCommonShortDto? ObjectConsent { set; get; }

        public ActionCommonShortDto? Action { set; get; }
        public EventCommonShortDto? Event { set; get; }
        public ActivityCommonShortDto? Activity { set; get; }
        public ContractCommonShortDto? Contract { set; get; }
        public StatusCommonShortDto? CurrentStatus { set; get; }
        public CommStatusCommonShortDto? CurrentCommStatus { set; get; }

        public EmployeeCommonShortDto? ApprovedByEmployee { set; get; }
        public EmployerCommonShortDto? ApprovedByEmployer { set; get; }

        /// <summary>
        /// Audit people are carried as short DTOs of the user, employee or employer, matching the
        /// six nullable creator and modifier ids on the base.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { set; get; }
        public UserCommonShortDto? ModifiedByUser { set; get; }
        public EmployeeCommonShortDto? CreatedByEmployee { set; get; }
        public EmployerCommonShortDto? CreatedByEmployer { set; get; }
        public EmployeeCommonShortDto? ModifiedByEmployee { set; get; }
        public EmployerCommonShortDto? ModifiedByEmployer { set; get; }
    }
}
