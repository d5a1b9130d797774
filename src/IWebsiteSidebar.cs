/*
 * Declares the settable properties that a website sidebar must expose over the shared base
 * interfaces. These are nullable references named for its sidebar and linking records, an IsMain
 * flag, viewport limits, and raw HTML, CSS, JSON and data strings.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website sidebar.
    /// </summary>
    public interface IWebsiteSidebar : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? MakeId { get; set; }

        Guid? SidebarId { get; set; }

        Guid? SidebarLinkingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        bool? IsMain { get; set; }

        int? MinWidthInPercent { get; set; }

        int? MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        /// <summary>
        /// ViewportSize is a string, while ViewportMinSize and ViewportMaxSize are ints. All three
        /// are stored independently, and nothing in this contract keeps them consistent.
        /// </summary>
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
