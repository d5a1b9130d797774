/*
 * Declares the property contract for a website section. It holds references named for the section,
 * its linking and its grouping, a SpeedUnit string, layout limits, raw markup, and the CardView
 * and DialNumber display settings.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website section.
    /// </summary>
    public interface IWebsiteSection : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? MakeId { get; set; }

        Guid? SectionId { get; set; }

        Guid? SectionLinkingId { get; set; }

        /// <summary>
        /// SectionGroupingId is separate from SectionLinkingId, so a section can carry a grouping
        /// reference, a linking reference, both or neither.
        /// </summary>
        Guid? SectionGroupingId { get; set; }

        string? Description { get; set; }

        int? DescriptionLingoKey { get; set; }

        bool? IsMain { get; set; }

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
        InfographicType Infographic { get; set; }
        /// <summary>
        /// CardView and DialNumber, like Infographic, have no '?', so they are the only members
        /// here not marked as accepting null.
        /// </summary>
        CardView CardView { get; set; }
        DialNumber DialNumber { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
