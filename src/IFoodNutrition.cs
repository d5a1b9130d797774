/*
 * Describes a nutrition entry holding a decimal nutritional value, a barcode and a quantity
 * measured against a scale base and a weight unit, with a consent link and a linked record.
 */
using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// "Food Nutrition" enitiy
    /// </summary>
    public interface IFoodNutrition : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization,IUserBase,IEmployeeBase
    {
        Guid? FoodNutritionConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? NutritionLinkingId { get; set; }
        decimal? NutritionalValue { get; set; }
        string? BarcodeValue { get; set; }
        /// <summary>
        /// These three members are non-nullable and always carry a value.
        /// </summary>
        Guid ScaleBaseId { get; set; }
        Guid WeightUoMId { get; set; }
        int UnitQuantity { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
