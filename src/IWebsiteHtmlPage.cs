/*
 * Declares the settable properties of a website HTML page. It adds a PostgreSQL full-text search
 * vector and the Model and Bindings strings to the layout and markup members it shares with the
 * other website interfaces.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website html page.
    /// </summary>
    public interface IWebsiteHtmlPage : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? ThemeHtmlPageId { get; set; }
        Guid? HtmlPageLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// NormalizedKeywords uses Npgsql's NpgsqlTsVector, the .NET form of a PostgreSQL tsvector,
        /// which holds normalized lexemes with optional positions for full-text matching. A null
        /// value means no vector is set.
        /// </summary>
        NpgsqlTsVector? NormalizedKeywords { get; set; }
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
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
