/*
 * Property contract for a whole HTML page in a theme. It holds a PostgreSQL tsvector of keywords
 * for full-text search and model and bindings strings, alongside the raw HTML, CSS and JSON and
 * the shared sizing and display fields.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    public interface IThemeHtmlPage : IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? HtmlPageLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// This is a PostgreSQL full-text search vector, so implementers depend on that database
        /// through Npgsql.
        /// </summary>
        NpgsqlTsVector? NormalizedKeywords { get; set; }
        bool? IsMain { get; set; }

        //Defines the page width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the MediaWebComponent container max height size
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Model and Bindings are untyped strings, and the contract gives no format for either.
        /// </summary>
        string? Model { get; set; }
        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlData { get; set; }
        string? HtmlCode { get; set; }
        string? Bindings { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
