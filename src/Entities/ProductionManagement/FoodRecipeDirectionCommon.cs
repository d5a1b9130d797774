using System.Text.Json.Serialization;
//  Messgae Queue and Entity Framework and Identity
using MassTransit;
using Microsoft.EntityFrameworkCore;
//  Linq Predicate Builder
using System.Linq.Expressions;   
//  Zennovik Core Model's Interfaces(Contracts)
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeDirectionCommonModel
    public class FoodRecipeDirectionCommon :
        FoodRecipeDirectionCommonBase,
        IMainSubCategoryBaseEntity
    {
        /// FoodRecipeDirection
        /// Sub category
        [ForeignKey("SubcategoryTypeId")]//  nullable | optional
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in FoodRecipeDirectionCommonBase, so it has to come from
        /// an inherited property of that name.
        /// </summary>
        [ForeignKey("SubCategoryId")]//  nullable | optional
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("FoodIngredientId")]//  nullable | optional
        public IFoodIngredient? FoodIngredient { get; set; }
        /// <summary>
        /// This is the only navigation here not marked optional, which matches the non-nullable
        /// ScaleBaseId.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        /// LinkingKey
        [ForeignKey("LinkInId")]//  nullable | optional
        public ILinkingKey? LinkIn { get; set; }
        [ForeignKey("LinkOutId")]//  nullable | optional
        public ILinkingKey? LinkOut { get; set; }
        /// PrivacyPolicy
        [ForeignKey("PrivacyPolicyId")]//  nullable | optional
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// Consent
        [ForeignKey("ProposerConsentId")]//  nullable | optional
        public IConsent? ProposerConsent { get; set; }
        /// <summary>
        /// Three consent navigations share one type, and each is kept apart by its foreign key
        /// name.
        /// </summary>
        [ForeignKey("TransactionConsentId")]//  nullable | optional
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]//  nullable | optional
        public IConsent? ObjectConsent { get; set; }
        /// Action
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
        /// Employee and employer approvals are separate, optional relationships.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]//  nullable | optional
        public IEmployer? ApprovedByEmployer { get; set; }
        /// User and employee context
        [ForeignKey("CreatedByUserId")] //  nullable | optional
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")] //  nullable | optional
        public IUser? ModifiedByUser { get; set; }
         
        /// <summary>
        /// The creator and modifier user, employee and employer each have their own foreign key, so
        /// any of them can be null on its own.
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
