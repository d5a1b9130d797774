/*
 * Transfer shape for booked luggage. It inherits all scalar and id columns from
 * BookedLuggageCommonBase and adds nested short DTOs under the same names as the entity's
 * navigations. Each short DTO replaces the interface-typed navigation, so the payload carries
 * plain summary classes instead of entity references.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class BookedLuggageCommonDto : BookedLuggageCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// VolumeUoM, WeightUoM and TravelPlanConsent are non-nullable with default!. This
        /// suppresses the compiler warning but leaves them null until they are assigned.
        /// </summary>
        public UnitOfMeasurementCommonShortDto VolumeUoM { get; set; } = default!;
        public UnitOfMeasurementCommonShortDto WeightUoM { get; set; } = default!;
        public ConsentCommonShortDto TravelPlanConsent { get; set; } = default!;
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// Only these four nested DTOs are virtual, so a derived DTO can override them.
        /// </summary>
        public virtual StatusCommonShortDto? CurrentStatus { get; set; }
        public virtual CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public virtual EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public virtual EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #region user and employee association
        /// <summary>
        /// Audit summaries are nullable, so the creator or the modifier summary can be absent.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; } = default!;
        public UserCommonShortDto? ModifiedByUser { get; set; } = default!;
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = default!;
        public EmployerCommonShortDto? CreatedByEmployer { get; set; } = default!;
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = default!;
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = default!;
        #endregion user and employee association
    }
}
