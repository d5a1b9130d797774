/*
 * Describes a recipe tied to a product, with a serving count and preparation, cooking and total
 * times held as nullable TimeSpan values.
 */
using System;
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    /// <summary>
    /// "Food Recipe" enitiy
    /// </summary>
    public interface IFoodRecipe : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization,IUserBase,IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ProductId { get; set; }
        int Servings { get; set; }
        TimeSpan? PreparationTime { get; set; }
        TimeSpan? CookingTime { get; set; }
        /// <summary>
        /// TotalTime is stored on its own; nothing here derives it from the other two times.
        /// </summary>
        TimeSpan? TotalTime { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
