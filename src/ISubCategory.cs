/*
 * Declares a subcategory record that holds search keywords as PostgreSQL tsvector values, four API
 * strings for list, edit, add and delete, navigation and UI settings, and display fields.
 * ISubCategory and ISubcategory differ only in letter case. C# treats them as separate types, and
 * this one extends the other.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    using NpgsqlTypes;

    public interface ISubCategory : IMainSubCategoryBaseEntityBase
        , IApprobationBase, IProprietorType, ISubcategory
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ModelId { get; set; }
        NpgsqlTsVector? MetaKeywords { get; set; }
        /// <summary>
        /// Unlike MetaKeywords, this vector is declared non-nullable, so implementers are expected
        /// to always supply one.
        /// </summary>
        NpgsqlTsVector NormalizedKeywords { get; set; }
        int? MetaKeywordsLingoKey { get; set; }
        string? ListAPI { get; set; }
        string? EditAPI { get; set; }
        string? AddAPI { get; set; }
        string? DeleteAPI { get; set; }
        bool? IsPrice { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string? GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        
    }

    /// <summary>
    /// A subcategory as the records that sit under it refer to it.
    /// </summary>
    public interface ISubcategory : IMainBaseEntity
    {
    }
}
