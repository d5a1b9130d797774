/*
 * Describes a detail line of a food ingredient, linked to a good, with heading and description
 * text each kept beside a nullable int key, plus scale-unit data from IScaleUnit.
 */
using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// "Food Ingredient Details" enitiy
    /// </summary>
    public interface IFoodIngredientDetail : IScaleUnit, IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        string? Heading { get; set; }
        int? HeadingLingoKey { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
