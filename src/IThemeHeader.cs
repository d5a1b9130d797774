/*
 * Property contract for a theme header that mirrors the footer contract. It has its own header and
 * linking ids, optional address, contact, phone number and social media links, and a speed unit
 * string.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeHeader :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        /// <summary>
        /// It is named ThemeHeaderId, unlike the bare FooterId, SidebarId and similar ids in the
        /// sibling contracts.
        /// </summary>
        Guid? ThemeHeaderId { get; set; }
        Guid? AddressId { get; set; }
        Guid? ContactId { get; set; }
        Guid? PhoneNumberId { get; set; }
        Guid? SocialMediaId { get; set; }
        Guid? HeaderLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        /// <summary>
        /// As in the footer contract, this is declared as plain text.
        /// </summary>
        string? SpeedUnit { get; set; }

        //Media region defines the MediaWebComponent container min width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the MediaWebComponent container max height size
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
