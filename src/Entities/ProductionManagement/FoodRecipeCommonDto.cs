/*
 * Full data-transfer shape of a food recipe: it inherits every scalar and id from
 * FoodRecipeCommonBase and adds short-DTO objects whose names match the navigation properties of
 * FoodRecipeCommon. Each object sits beside the foreign-key id with the same prefix, such as
 * Product beside ProductId, and every one is nullable, so a null object does not mean the id is
 * empty.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeCommonModel
    /// Full DTO
    public class FoodRecipeCommonDto :
        FoodRecipeCommonBase
    {
        /// SubCategories
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        /// Product
        public ProductCommonShortDto? Product { get; set; }
        /// PrivacyPolicy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        /// <summary>
        /// The three consent objects match ProposerConsentId, TransactionConsentId and
        /// ObjectConsentId; ProposerId, TransactionId and ObjectId get no object here.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        /// Action
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// Status
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// Approbation
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Approval is split across an employee and an employer, matching ApprovedByEmployeeId and
        /// ApprovedByEmployerId; either may be null on its own.
        /// </summary>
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
