/*
 * Declares the property contract for a portfolio theme record: consent, subcategory, make and
 * linking ids, a URL slug, description text with an optional integer key and a main-theme flag. It
 * also holds layout sizing values, four HTML-related strings and display fields. It mirrors
 * IPortfolio except that it adds IsMain and has no PortfolioThemeId, and it adds no behaviour.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for a portfolio theme.
/// </summary>
public interface IPortfolioTheme :
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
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
    Nullable<Guid> PortfolioLinkingId { get; set; } //PortfolioLinkingId
    string Description { get; set; } //Description
    Nullable<int> DescriptionLingoKey { get; set; } //DescriptionLingoKey
    /// <summary>
    /// IsMain is Nullable&lt;bool&gt;, and nothing here stops several themes from having it set to
    /// true.
    /// </summary>
    Nullable<bool> IsMain { get; set; } //IsMain
    Nullable<int> MinWidthInPercent { get; set; } //MinWidthInPercent
    Nullable<int> MaxHightInPixel { get; set; } //MaxHightInPixel
    /// <summary>
    /// The viewport bounds are independent Nullable&lt;int&gt; values with no ordering enforced
    /// between minimum and maximum.
    /// </summary>
    string ViewportSize { get; set; } //ViewportSize
    Nullable<int> ViewportMinSize { get; set; } //ViewportMinSize
    Nullable<int> ViewportMaxSize { get; set; } //ViewportMaxSize
    /// <summary>
    /// HTML-related content is kept as plain strings, with no parsing or validation in this
    /// interface.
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
