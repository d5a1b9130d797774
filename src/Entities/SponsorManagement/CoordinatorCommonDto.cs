/*
 * Defines three transfer shapes for a coordinator that share the scalar columns of
 * CoordinatorCommonBase without its entity navigations. CoordinatorCommonDto adds related records
 * as short DTOs. The short DTO and model classes add nothing, so they carry only the base fields.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SponsorManagement
{
    /// <summary>
    /// Derives from CoordinatorCommonBase rather than CoordinatorCommon, so it reuses the entity's
    /// navigation names without clashing with the interface-typed versions. Each nested short DTO
    /// is nullable and separate from its matching Guid key, so the two can disagree if only one is
    /// filled.
    /// </summary>
    public class CoordinatorCommonDto : CoordinatorCommonBase
    {
        public ConsentCommonShortDto? CoordinatorConsent { get; set; }
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public UserCommonShortDto? User { get; set; }
        public ConsentCommonShortDto? BucketDetailConsent { get; set; }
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }
     /// <summary>
     /// Empty, so it carries exactly the base class's scalar fields, including the fixed
     /// ConsentKey.
     /// </summary>
     public class CoordinatorCommonShortDto : CoordinatorCommonBase
    {
    }
     /// <summary>
     /// Also empty, so its content is identical to CoordinatorCommonShortDto; only the type
     /// differs.
     /// </summary>
     public class CoordinatorCommonModel : CoordinatorCommonBase
    {
    }

}
