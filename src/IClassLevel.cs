/*
 * Class-level record that merges the category, decision-box and user contracts, adding a
 * subcategory link, class flags and display fields.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///                                      ClassLevel
    /// 
    /// </summary>
    public interface IClassLevel : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IUserBase
    {
        #region ClassLevel
        Nullable<Guid> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Each class flag is its own nullable bool, so nothing here stops several from being true
        /// at once or all from being null.
        /// </summary>
        Nullable<bool> IsFirstClass { get; set; }
        Nullable<bool> IsBusinessClass { get; set; }
        Nullable<bool> IsEconomyClass { get; set; }
        Nullable<bool> IsSecondClass { get; set; }
        Nullable<bool> IsOtherClass { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
