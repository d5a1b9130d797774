using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website.
    /// </summary>
    public interface IWebsite : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        /// <summary>
        /// Gets or sets the website consent's unique identifier.
        /// </summary>
        Guid? WebsiteConsentId { get; set; }

        /// <summary>
        /// Gets or sets the subcategory type's unique identifier.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the URL slug of the website.
        /// </summary>
        string? URLSlug { get; set; }

        /// <summary>
        /// Gets or sets the make's unique identifier.
        /// </summary>
        Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets the website theme's unique identifier.
        /// </summary>
        Guid? WebThemeId { get; set; }

        /// <summary>
        /// Gets or sets the website linking's unique identifier.
        /// </summary>
        Guid? WebsiteLinkingId { get; set; }

        /// <summary>
        /// Stored inline as plain text; DescriptionLingoKey points to a translated variant when one
        /// exists.
        /// </summary>
        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// A PostgreSQL tsvector from Npgsql, so keywords are held as lexemes for full-text search
        /// rather than as the raw comma list.
        /// </summary>
        NpgsqlTsVector? MetaKeywords { get; set; }

        /// <summary>
        /// Kept apart from MetaKeywords so searches can match a normalized form while the meta
        /// keywords stay as entered.
        /// </summary>
        NpgsqlTsVector? NormalizedKeywords { get; set; }

        int? MetaKeywordsLingoKey { get; set; }

        /// <summary>
        /// Nullable like the other sizes; null leaves the layout unconstrained rather than meaning
        /// zero.
        /// </summary>
        int? MinWidthInPercent { get; set; }

        int? MaxHightInPixel { get; set; }

        /// <summary>
        /// Free text beside the numeric ViewportMinSize and ViewportMaxSize bounds; nothing here
        /// ties the two together.
        /// </summary>
        string? ViewportSize { get; set; }

        int? ViewportMinSize { get; set; }

        int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Markup, styles and data travel as unparsed strings, so any validation happens wherever
        /// they are rendered.
        /// </summary>
        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlCode { get; set; }
        string? HtmlData { get; set; }
        /// <summary>
        /// The three tracking snippets are held apart so each can be placed in its own region of
        /// the rendered page.
        /// </summary>
        string? HeaderTrackingCode { get; set; }
        string? BodyTrackingCode { get; set; }
        string? FooterTrackingCode { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as the enum's default member.
        /// </summary>
        InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy's unique identifier.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
