/*
 * Shapes freight trip data for transfer. The DTO extends the shared base with short-form DTOs for
 * related records: subcategory, preference, privacy policy, consents, workflow links, current
 * status and the people behind approval, creation and modification. The short DTO and the model
 * add nothing and carry only the base members. Nothing here fills or checks these values, and the
 * nested properties have no initializers, so each stays null until a mapper or caller sets it.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.PoolManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;


namespace Zennovik.Core.Domain.Entities.FreightManagement
{
    public class FreightTripCommonDto : FreightTripCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public FreightPreferenceCommonShortDto FreightPreference { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public  ActionCommonShortDto Action { get; set; }
        public  EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval is tracked by separate employee and employer references; creation and
        /// modification each also get a user reference.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    public class FreightTripCommonShortDto : FreightTripCommonBase { }
    public class FreightTripCommonModel : FreightTripCommonBase { }
}
