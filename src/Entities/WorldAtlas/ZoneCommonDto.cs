/*
 * Carries a zone with every stored field of ZoneCommonBase plus a short DTO for each related
 * record. The DTOs use the same names as ZoneCommon's navigations, including the user audit pair,
 * but are typed as ShortDto classes. No ForeignKey attributes bind these objects to the base keys,
 * so a key such as CountryId and the Country summary are filled independently. They agree only if
 * the code building the DTO makes them agree.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class ZoneCommonDto : ZoneCommonBase
    {
        /// <summary>
        /// Null when no summary was supplied, even if the matching key in the base holds a value.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        /// <summary>
        /// Pairs with the nullable CountryId, so both can be null for a zone without a country.
        /// </summary>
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
        /// The approval summaries pair with ApprovedByEmployeeId and ApprovedByEmployerId in the
        /// base.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        // AuditTrail--------------------------------
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// The six audit summaries mirror the user, employee and employer Created and Modified keys
        /// of the base.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }
}
