/*
 * Declares the settable properties that a website frame must expose over the shared base
 * interfaces. These include a URL slug, theme and linking references, an IsMain flag, and raw
 * HTML, CSS, JSON and data strings.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website frame.
    /// </summary>
    public interface IWebsiteFrame : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? SubcategoryTypeId { get; set; }
        string? URLSlug { get; set; }
        Guid? MakeId { get; set; }
        Guid? ThemeFrameId { get; set; }
        Guid? WebsiteFrameLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// IsMain is bool?, so it has three states: true, false and null. Callers that want null to
        /// mean false must treat it that way themselves.
        /// </summary>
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
        Guid? PrivacyPolicyId { get; set; }
    }
}
