/*
 * Declares the settable properties that an ecommerce part of a website must expose on top of the
 * shared base interfaces. Every member is nullable except Infographic, so implementers must accept
 * null for all the rest.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website ecommerce.
    /// </summary>
    public interface IWebsiteEcommerce : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul
    {
        Guid? EcommerceConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        string? URLSlug { get; set; }
        Guid? MakeId { get; set; }
        Guid? EcommerceId { get; set; }
        Guid? EcommerceLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        /// <summary>
        /// ViewportMinSize and ViewportMaxSize are independent nullable ints. This contract does
        /// not require the minimum to stay at or below the maximum, so any range rule sits with the
        /// implementer.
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
