using System.Text.Json.Serialization;
//  Messgae Queue and Entity Framework and Identity
using MassTransit;
using Microsoft.EntityFrameworkCore;
//  Linq Predicate Builder
using System.Linq.Expressions;   
//  Zennovik Core Model's Interfaces(Contracts)

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeCommonModel
    public class FoodRecipeCommon :
        FoodRecipeCommonBase,
        IMainSubCategoryBaseEntity
    {
        /// FoodRecipe
        /// Sub category 
        [ForeignKey("SubcategoryTypeId")]//  nullable | optional
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in this file, so this foreign key depends on an inherited
        /// property with that exact name.
        /// </summary>
        [ForeignKey("SubCategoryId")]//  nullable | optional
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// Each ForeignKey name must match a scalar id on FoodRecipeCommonBase exactly, so renaming
        /// either side breaks the mapping.
        /// </summary>
        [ForeignKey("ProductId")]//  nullable | optional
        public IProduct? Product { get; set; }
        /// PrivacyPolicy
        [ForeignKey("PrivacyPolicyId")]//  nullable | optional
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// Consent
        [ForeignKey("ProposerConsentId")]//  nullable | optional
        public IConsent? ProposerConsent { get; set; }
        /// <summary>
        /// Three navigations point to the same consent type, so each one needs its own foreign key
        /// name to stay a separate relationship.
        /// </summary>
        [ForeignKey("TransactionConsentId")]//  nullable | optional
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]//  nullable | optional
        public IConsent? ObjectConsent { get; set; }
        /// TransactionStatus
        [ForeignKey("ActionId")]// nullable | optional
        public IAction? Action { get; set; }
        /// <summary>
        /// The tracking navigations are interface-typed, so whatever maps this entity has to
        /// resolve each one to a concrete type.
        /// </summary>
        [ForeignKey("EventId")]// nullable | optional
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]// nullable | optional
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]// nullable | optional
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]//  nullable | optional
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]//  nullable | optional
        public ICommStatus? CurrentCommStatus { get; set; }
        /// Approbation
        [ForeignKey("ApprovedByEmployeeId")]//  nullable | optional
        public IEmployee? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Approval can point to both an employee and an employer, and the two ids are independent.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]//  nullable | optional
        public IEmployer? ApprovedByEmployer { get; set; }
        /// User and employee context
        [ForeignKey("CreatedByUserId")] //  nullable | optional
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")] //  nullable | optional
        public IUser? ModifiedByUser { get; set; }
         
        /// <summary>
        /// Creator and modifier are recorded twice, as a user and as an employee/employer pair, and
        /// the two pairs are set separately.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")] //  nullable | optional
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")] //  nullable | optional
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")] //  nullable | optional
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")] //  nullable | optional
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
