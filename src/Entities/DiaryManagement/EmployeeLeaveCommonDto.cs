/*
 * Carries a leave record outward with its related entities reduced to nullable short DTOs instead
 * of interface references. The property names match those on EmployeeLeaveCommon, so name-based
 * mapping lines each one up with the entity navigation of the same name. A reference that was not
 * loaded, or does not exist, stays null here. No ForeignKey attributes appear, so this class takes
 * no part in relationship mapping.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Represents the EmployeeLeaveCommonDto class.
    /// </summary>
    public class EmployeeLeaveCommonDto : EmployeeLeaveCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CountryCommonShortDto? Country { get; set; }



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


        /// <summary>
        /// These six short DTOs mirror the entity's employee and employer pairs for approval,
        /// creation and modification.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
