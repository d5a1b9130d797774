using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetAmenityCommonDto"/> serves as a Dto (Data Transfer Object) entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetAmenityCommonDto"/> entity.
    /// This Dto entity facilitates the representation of built asset amenitys 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built asset amenities while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetAmenityCommonDto : BuiltAssetAmenityCommonBase
    {
        /// <summary>
        /// Each navigation here is a short DTO instead of the entity interface used in
        /// BuiltAssetAmenityCommon, so nested objects carry only base fields. The scalar foreign
        /// keys are still inherited, so an Id and its object can disagree if only one is set.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ElevationLevelCommonShortDto? ElevationLevel { get; set; }
        /// <summary>
        /// The parent is a short DTO, which declares no parent of its own, so serialisation stops
        /// after one level instead of recursing up the tree.
        /// </summary>
        public BuiltAssetAmenityCommonShortDto? ParentBuiltAssetAmenity { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three properties share one consent DTO type; which consent each holds is known only from
        /// its name and the matching foreign key.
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
