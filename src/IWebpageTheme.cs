/*
 * Declares the properties of a webpage theme. It covers URL slug, description, PostgreSQL
 * full-text keyword vectors and viewport sizing. It also holds a page rank, the HTML parts, the
 * image and icon fields and three display settings. Its MakeId and WebpageLinkingId links are both
 * optional.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWebpageTheme : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string URLSlug { get; set; }
        Guid? MakeId { get; set; }
        Guid? WebpageLinkingId { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// These are nullable Npgsql tsvector values, which map to PostgreSQL full-text search
        /// vectors; one holds the meta keywords and the other their normalized form.
        /// </summary>
        NpgsqlTsVector? MetaKeywords { get; set; }
        NpgsqlTsVector? NormalizedKeywords { get; set; }
        /// <summary>
        /// This is an optional int key that accompanies the meta keywords.
        /// </summary>
        int? MetaKeywordsLingoKey { get; set; }
        bool? IsMain { get; set; }
        /// <summary>
        /// Sizing and viewport bounds are nullable ints, so any bound that is not stated stays
        /// null.
        /// </summary>
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// This is a non-nullable int, so it always holds a rank.
        /// </summary>
        int PageRank { get; set; }
        /// <summary>
        /// The markup is split into four independent strings: CSS, JSON, data and code.
        /// </summary>
        string HtmlCSS { get; set; }
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// These are three display settings for data display, dial number and card view, each with
        /// its own type.
        /// </summary>
        DataDisplay DataDisplay { get; set; }
        DialNumber DialNumber { get; set; }
        CardView CardView { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
