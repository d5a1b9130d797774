/*
 * Shapes a leave detail for output by pairing the inherited scalar fields with nullable short DTOs
 * for each related entity. The names follow EmployeeLeaveDetailCommon, so each short DTO lines up
 * with the entity navigation of the same name. Any relation left unloaded or absent stays null.
 * The class carries no mapping attributes and adds no behaviour.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Represents the EmployeeLeaveDetailCommonDto class.
    /// </summary>
    public class EmployeeLeaveDetailCommonDto : EmployeeLeaveDetailCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// A calendar appears here where the leave header DTO has a country.
        /// </summary>
        public CalendarCommonShortDto? Calendar { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
