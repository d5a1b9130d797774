/*
 * Property contract for an e-commerce block within a theme. It adds a consent link and a URL slug
 * to the shared theme layout fields: media-region sizing, viewport bounds, HTML, CSS and JSON
 * strings, and image, icon and infographic settings.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeEcommerce :IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        /// This id is nullable, so an implementer may leave the consent link unset.
        /// </summary>
        Guid? EcommerceConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        string? URLSlug { get; set; }

        Guid? MakeId { get; set; }
        Guid? EcommerceId { get; set; }
        Guid? EcommerceLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }

        //Media region defines the MediaWebComponent container min width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the MediaWebComponent container max height size
        int? MaxHightInPixel { get; set; }
        /// <summary>
        /// All three viewport properties are optional and carry no declared unit or ordering.
        /// </summary>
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
