/*
 * Describes a food allergy entry with a consent link, a linked record, a severity text, a barcode
 * and a quantity against a scale base.
 */
using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// "Food Allergy" enitiy
    /// </summary>
    public interface IFoodAllergy : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization,IUserBase,IEmployeeBase
    {
        Guid? FoodAllergyConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        Guid? AllergyLinkingId { get; set; }
        string? AllergySeverity { get; set; }
        string? BarcodeValue { get; set; }
        /// <summary>
        /// ScaleBaseId and UnitQuantity are non-nullable, so they always carry a value.
        /// </summary>
        Guid ScaleBaseId { get; set; }
        int UnitQuantity { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
