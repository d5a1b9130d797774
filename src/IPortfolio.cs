/*
 * Declares the property contract for a portfolio record: consent, subcategory, make, theme and
 * linking ids, a URL slug, description text with an optional integer key, layout sizing values,
 * four HTML-related strings and display fields. Nearly every member reappears in IPortfolioTheme,
 * which adds IsMain and drops PortfolioThemeId. Only data is declared.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a portfolio.
/// </summary>
public interface IPortfolio : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    Nullable<Guid> PortfolioConsentId { get; set; } //PortfolioConsentId [L]
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    string URLSlug { get; set; } //URLSlug
    Nullable<Guid> MakeId { get; set; } //MakeId [R]
    Nullable<Guid> PortfolioThemeId { get; set; } //PortfolioThemeId [R]
    Nullable<Guid> PortfolioLinkingId { get; set; } //PortfolioLinkingId
    string Description { get; set; } //Description
    Nullable<int> DescriptionLingoKey { get; set; } //DescriptionLingoKey
    /// <summary>
    /// Sizing values are Nullable&lt;int&gt;, so each can be left unset, and the units in their
    /// names are not checked here. Callers must use the name MaxHightInPixel exactly as declared.
    /// </summary>
    Nullable<int> MinWidthInPercent { get; set; } //MinWidthInPercent
    Nullable<int> MaxHightInPixel { get; set; } //MaxHightInPixel
    /// <summary>
    /// ViewportSize is free text beside the two Nullable&lt;int&gt; bounds, and nothing here keeps
    /// ViewportMinSize at or below ViewportMaxSize.
    /// </summary>
    string ViewportSize { get; set; } //ViewportSize
    Nullable<int> ViewportMinSize { get; set; } //ViewportMinSize
    Nullable<int> ViewportMaxSize { get; set; } //ViewportMaxSize
    /// <summary>
    /// The four Html strings are stored as given; this interface does no parsing or escaping of
    /// them.
    /// </summary>
    string HtmlCSS { get; set; } //HtmlCSS
    string HtmlJson { get; set; } //HtmlJson
    string HtmlData { get; set; } //HtmlData
    string HtmlCode { get; set; } //HtmlCode
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
