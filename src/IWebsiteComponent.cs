/*
 * Declares the property contract that a website component implementation must expose. It sits on
 * the same base interfaces as the other website interfaces here, plus IUserBase, which none of
 * them inherit.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Interface representing a website component.
    /// </summary>
    public interface IWebsiteComponent : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? ThemeComponentId { get; set; }
        Guid? WebsiteComponentLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// ObjectData and SizeLimit are separate nullable members. The contract does not compare
        /// the array's length with SizeLimit, so any size check belongs to the implementer.
        /// </summary>
        byte[]? ObjectData { get; set; }
        decimal? SizeLimit { get; set; }
        string? Meta { get; set; }
        string? Tag { get; set; }
        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlData { get; set; }
        string? HtmlCode { get; set; }
        /// <summary>
        /// ObjectPath replaces the ImagePath member that the other website interfaces declare, and
        /// this contract has no Infographic member.
        /// </summary>
        string? ObjectPath { get; set; }
        string? Icon { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
