/*
 * Comfort-level record that adds only a subcategory link, image, icon and infographic display
 * fields, and a privacy policy link to the category and user base contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                 ComfortLevel
    ///
    /// </summary>
    public interface IComfortLevel : IMainSubCategoryBaseEntityBase, IUserBase
    {
        #region Choice
        Nullable<Guid> SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }

}
