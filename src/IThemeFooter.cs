/*
 * Property contract for a theme footer that links by id to address, contact, phone number and
 * social media records. It also carries the shared layout fields for sizing, viewports, raw HTML
 * and display settings.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeFooter :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? FooterId { get; set; }
        /// <summary>
        /// Each of the four link ids is nullable, so a footer may omit any of address, contact,
        /// phone or social media.
        /// </summary>
        Guid? AddressId { get; set; }
        //For contact Head office
        Guid? ContactId { get; set; }
        Guid? PhoneNumberId { get; set; }
        Guid? SocialMediaId { get; set; }
        Guid? FooterLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        /// <summary>
        /// This is free text with no declared set of allowed values.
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
