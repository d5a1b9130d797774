using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetCommonDto"/> serves as a Dto (Data Transfer Object) entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetCommonDto"/> entity.
    /// This Dto entity facilitates the representation of built assets 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built assets while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetCommonDto : BuiltAssetCommonBase
    {
        /// <summary>
        /// Navigations are short DTOs, not the interfaces used in BuiltAssetCommon, so nested data
        /// carries only base fields. Inherited scalar foreign keys remain, so an Id and its object
        /// can disagree when only one is set.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// The capacity reference object; CapacityId is inherited and also kept, so both should be
        /// set from the same source.
        /// </summary>
        public CapacityCommonShortDto? Capacity { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three consents share one DTO type and are told apart only by property name and their
        /// matching foreign keys.
        /// </summary>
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
        /// <summary>
        /// Audit references for creator and last modifier; each has user, employee and employer
        /// forms, and none is required.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
