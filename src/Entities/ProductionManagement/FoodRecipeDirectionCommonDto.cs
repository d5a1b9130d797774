/*
 * Full data-transfer shape of a recipe direction step: it inherits every scalar and id from
 * FoodRecipeDirectionCommonBase and adds nullable short-DTO objects named like the navigation
 * properties of FoodRecipeDirectionCommon. Each object sits beside the id with the same prefix,
 * for example LinkIn beside LinkInId, so the id can be set while its object stays null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeDirectionCommonModel
    /// Full DTO
    public class FoodRecipeDirectionCommonDto :
        FoodRecipeDirectionCommonBase
    {
        /// SubCategories
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// Food Ingredient
        public FoodIngredientCommonShortDto? FoodIngredient { get; set; }
        /// <summary>
        /// Nullable here even though the inherited ScaleBaseId is a non-nullable Guid, so a
        /// populated id does not guarantee this object is filled.
        /// </summary>
        public ScaleBaseCommonShortDto? ScaleBase { get; set; }
        /// LinkingKey
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        /// <summary>
        /// LinkIn and LinkOut share the LinkingKeyCommonShortDto type; which is which follows only
        /// from LinkInId and LinkOutId.
        /// </summary>
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        /// PrivacyPolicy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        /// Action
        public ActionCommonShortDto? Action { get; set; }
        /// <summary>
        /// Action, Event, Activity and Contract pair with ActionId, EventId, ActivityId and
        /// ContractId from the base.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// Status
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// Approbation
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        /// User and employee context
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }         
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
