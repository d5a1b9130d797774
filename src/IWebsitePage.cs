using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website page.
    /// </summary>
    public interface IWebsitePage : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        /// <summary>
        /// The richest page contract: slug, keyword vectors, tracking code, rank and three display
        /// enums.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the URL slug of the page.
        /// </summary>
        string? URLSlug { get; set; }

        /// <summary>
        /// Gets or sets the make's unique identifier.
        /// </summary>
        Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets the webpage theme's unique identifier.
        /// </summary>
        Guid? WebpageThemeId { get; set; }

        /// <summary>
        /// Gets or sets the website page linking's unique identifier.
        /// </summary>
        Guid? WebsitePageLinkingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Both tsvector columns are present so raw and normalized keywords can be searched on
        /// their own.
        /// </summary>
        NpgsqlTsVector? MetaKeywords { get; set; }
        NpgsqlTsVector? NormalizedKeywords { get; set; }

        /// <summary>
        /// Translation key for the keywords, apart from the key for the description.
        /// </summary>
        int? MetaKeywordsLingoKey { get; set; }

        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Not nullable, unlike the sizes, so an unranked page reads as zero.
        /// </summary>
        int PageRank { get; set; }
        string? Model { get; set; }
        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlCode { get; set; }
        string? HtmlData { get; set; }
        /// <summary>
        /// Kept with Model as opaque text that ties page data to the markup.
        /// </summary>
        string? Bindings { get; set; }
        /// <summary>
        /// Tracking snippets kept per region, as on IWebsite.
        /// </summary>
        string? HeaderTrackingCode { get; set; }
        string? BodyTrackingCode { get; set; }
        string? FooterTrackingCode { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// DataDisplay, DialNumber and CardView are non-nullable enums that always hold a value.
        /// </summary>
        DataDisplay DataDisplay { get; set; }
        DialNumber DialNumber { get; set; }
        CardView CardView { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
