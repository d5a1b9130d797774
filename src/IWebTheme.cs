using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Contract for a web theme, with its own consent id and searchable keywords as PostgreSQL text
    /// search vectors.
    /// </summary>
    public interface IWebTheme : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? WebThemeConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        string URLSlug { get; set; }
        Guid? WebThemeLinkingId { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// NpgsqlTsVector maps to a PostgreSQL tsvector column, so these hold parsed lexemes for
        /// full text search rather than raw text.
        /// </summary>
        NpgsqlTsVector? MetaKeywords { get; set; } 
        NpgsqlTsVector? NormalizedKeywords { get; set; } 
        /// <summary>
        /// Nullable int key alongside the keyword vectors, so either may be absent.
        /// </summary>
        int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// Width is in percent and height in pixels; both are optional.
        /// </summary>
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string ViewportSize { get; set; } 
        /// <summary>
        /// Nullable bounds, with no ordering enforced here.
        /// </summary>
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Only HtmlCode is carried; this theme contract has no CSS, JSON or data members.
        /// </summary>
        string HtmlCode { get; set; }
        string ImagePath { get; set; }//underline where the data is store, not the actual media (photo or video), but a source for the media photo or video, so eg영/img/image.png
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }

}
