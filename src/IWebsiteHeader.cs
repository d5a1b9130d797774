/*
 * Declares the property contract for a website header. It has the same members as the footer
 * interface, with WebsiteHeaderId, HeaderThemeId and HeaderLinkingId in place of the footer's own
 * identifier, theme and linking references, so code handling both can map them one to one.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website header.
    /// </summary>
    public interface IWebsiteHeader : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? MakeId { get; set; }

        Guid? WebsiteHeaderId { get; set; }

        Guid? HeaderThemeId { get; set; }

        Guid? AddressId { get; set; }

        Guid? ContactId { get; set; }

        Guid? PhoneNumberId { get; set; }

        Guid? SocialMediaId { get; set; }

        Guid? HeaderLinkingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        string? SpeedUnit { get; set; }

        int? MinWidthInPercent { get; set; }

        int? MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        int? ViewportMinSize { get; set; }

        int? ViewportMaxSize { get; set; }

        /// <summary>
        /// HtmlCSS, HtmlJson, HtmlData and HtmlCode are plain nullable strings. The contract gives
        /// them no format, so HtmlJson may hold any text or null.
        /// </summary>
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
