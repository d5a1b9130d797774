/*
 * Declares the settable properties of a website page tab. It combines the layout and markup
 * members shared with the other website interfaces with three display settings: DataDisplay,
 * CardView and DialNumber.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website page tab.
    /// </summary>
    public interface IWebsitePageTab : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the make's unique identifier.
        /// </summary>
        Guid? MakeId { get; set; }

        /// <summary>
        /// Gets or sets the page tab theme's unique identifier.
        /// </summary>
        Guid? ThemePageTabId { get; set; }


        /// <summary>
        /// WebsitePageTabLinkingId may be null, like every other Guid? member here. The contract
        /// does not tie it to ThemePageTabId or MakeId.
        /// </summary>
        Guid? WebsitePageTabLinkingId { get; set; }
        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        bool? IsMain { get; set; }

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
        /// <summary>
        /// DataDisplay, CardView, DialNumber and Infographic are declared without '?'. Unlike every
        /// other member of this interface, they are not marked as accepting null.
        /// </summary>
        DataDisplay DataDisplay { get; set; }
        CardView CardView { get; set; }
        DialNumber DialNumber { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
