using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    /// <summary>
    /// <see cref="BuiltAssetAmenityCommon"/> serves as a base entity or model that represents common attributes and relationships
    /// common to all subtypes of the <see cref="BuiltAssetAmenityCommon"/> entity.
    /// This base entity facilitates the representation of built asset amenitys 
    /// with shared attributes and behaviors, such as unique identifiers, 
    /// hierarchical relationships, and other shared functionalities.
    /// It serves as the foundation for derived entities specialized to
    /// represent specific subtypes of built asset amenities while leveraging shared attributes and behaviors.
    /// </summary>
    public class BuiltAssetAmenityCommon : BuiltAssetAmenityCommonBase, IMainSubCategoryBaseEntity

    {
        /// <summary>
        /// Gets or sets the desired subcategory associated with the subject. 
        /// Navigation: MainSubCategoryBase -> SubcategoryType
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> SubCategory
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> ElevationLevel
        /// </summary>
        [ForeignKey("ElevationLevelId")]
        public IElevationLevel? ElevationLevel { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> ParentBuiltAssetAmenity
        /// </summary>
        [ForeignKey("ParentBuiltAssetAmenityId")]
        public IBuiltAssetAmenity? ParentBuiltAssetAmenity { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> PrivacyPolicy
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> ProposerConsent
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> TransactionConsent
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> ObjectConsent
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> Action
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> Event
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> Activity
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        /// <summary>
        /// Navigation: BuiltAssetAmenity -> Contract
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        /// <summary>
        /// Gets or sets the status associated with the current operation or state of the entity.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        /// <summary>
        /// Gets or sets the communication status associated with the current operation or state of the entity.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        /// <summary>
        /// Gets or sets the employee who approved the built asset amenity.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Gets or sets the employer who approved the built asset amenity.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Gets or sets the user who created the built asset amenity.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        /// <summary>
        /// Gets or sets the user who last modified the built asset amenity.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        /// <summary>
        /// Gets or sets the employee who created the built asset amenity.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// Gets or sets the employer who created the built asset amenity.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        /// <summary>
        /// Gets or sets the employee who last modified the built asset amenity.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Gets or sets the employer who last modified the built asset amenity.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
