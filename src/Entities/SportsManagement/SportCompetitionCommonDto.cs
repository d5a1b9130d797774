/*
 * Carries a sport competition with its related records as short DTO types instead of the entity
 * interfaces, shaped for transfer rather than persistence. It inherits the same base as
 * SportCompetitionCommon, so every inherited key and scalar field is present. Each reference here
 * mirrors a navigation property of that entity by name, so the two classes line up property for
 * property.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportCompetitionCommonDto : SportCompetitionCommonBase
    {
        /// <summary>
        /// Both subcategory references use SubCategoryCommonShortDto, just as the entity uses
        /// ISubCategory for both, so only the property name tells the type role from the
        /// subcategory itself.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// CreatedByUser and ModifiedByUser share one type, and the property a value sits in is the
        /// only thing that says which role it plays.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        public SportCompetitionCommonDto() : base()
        {
        }
    }
}
