/*
 * Carries a choice with every stored field of ChoiceCommonBase plus a short DTO for each related
 * record. The DTOs use the same property names as ChoiceCommon's navigations but ShortDto types
 * instead of domain interfaces. No ForeignKey attributes tie these objects to the base keys, so a
 * key such as ContractId and the Contract object are filled independently. They agree only if the
 * code that builds the DTO makes them agree.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WizardManagement
{
    public class ChoiceCommonDto : ChoiceCommonBase
    {
        /// <summary>
        /// Null when no related summary was supplied, even if ChoiceConsentId holds a value.
        /// </summary>
        public ConsentCommonShortDto? ChoiceConsent { get; set; }

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// Typed as a nullable summary, although the matching ScaleBaseId key in the base is
        /// non-nullable.
        /// </summary>
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }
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
        /// The approval summaries pair with ApprovedByEmployeeId and ApprovedByEmployerId in the
        /// base.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        // AuditTrail--------------------------------

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// The audit summaries mirror the four Created and Modified key properties of the base.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }
}
