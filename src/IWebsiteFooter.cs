/*
 * Declares the property contract for a website footer. It holds nullable Guid references named for
 * its theme, linking, address, contact, phone number and social media records, alongside layout
 * limits and raw HTML, CSS, JSON and data strings.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website footer.
    /// </summary>
    public interface IWebsiteFooter : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? MakeId { get; set; }

        Guid? FooterId { get; set; }

        Guid? FooterThemeId { get; set; }

        Guid? AddressId { get; set; }

        Guid? ContactId { get; set; }

        Guid? PhoneNumberId { get; set; }

        Guid? SocialMediaId { get; set; }

        Guid? FooterLinkingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// SpeedUnit is a free-form nullable string, and nothing here restricts it to a fixed set
        /// of values.
        /// </summary>
        string? SpeedUnit { get; set; }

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
        /// <summary>
        /// Infographic is the only member declared without '?', so it is the one property not
        /// marked as accepting null.
        /// </summary>
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
