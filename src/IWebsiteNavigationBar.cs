/*
 * Declares the property contract for a website navigation bar. It holds nullable references named
 * for its subcategory type, make, bar and linking records, an IsMain flag, viewport limits and raw
 * markup strings, over the shared base interfaces.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website navigation bar.
    /// </summary>
    public interface IWebsiteNavigationBar : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? MakeId { get; set; }

        Guid? NavigationBarId { get; set; }

        Guid? NavigationBarLinkingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        bool? IsMain { get; set; }

        /// <summary>
        /// By their names, MinWidthInPercent and MaxHightInPixel use different units and measure
        /// different dimensions, so they cannot be compared with each other. The contract sets no
        /// range on either.
        /// </summary>
        int? MinWidthInPercent { get; set; }

        int? MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        int? ViewportMinSize { get; set; }

        int? ViewportMaxSize { get; set; }

        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlData { get; set; }
        string? HtmlCode { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
