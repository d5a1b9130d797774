/*
 * Describes a food ingredient tied to a consent record and a catalogue entry, layered on the
 * shared category, approval, synchronization, user and employee base contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// "Food Ingredient" enitiy
    /// </summary>
    public interface IFoodIngredient : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization,IUserBase,IEmployeeBase
    {
        Guid? FoodIngredientConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
