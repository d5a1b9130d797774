/*
 * Property contract for a theme sidebar linked to a make, a sidebar and a linking record. It holds
 * the shared fields for media-region sizing, viewport bounds, raw HTML, CSS and JSON, image, icon
 * and infographic.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeSidebar :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? SidebarId { get; set; }
        Guid? SidebarLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }

        //Media region defines the Web total width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the container max height size
        int? MaxHightInPixel { get; set; }
        /// <summary>
        /// ViewportSize is a string while its min and max are ints, so no unit is fixed for the
        /// text form.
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
