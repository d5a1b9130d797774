/*
 * Property contract for a theme navigation bar linked to a make, a navigation bar and a linking
 * record. It holds the shared layout fields for sizing, viewport bounds, raw HTML, CSS and JSON,
 * and display settings.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeNavigationBar : IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? NavigationBarId { get; set; }
        Guid? NavigationBarLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// As a nullable bool, an unset value is distinct from false.
        /// </summary>
        bool? IsMain { get; set; }

        //Media region defines the Web total width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the Web total height size
        int? MaxHightInPixel { get; set; }
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// The four Html strings are independent, and nothing in the contract keeps them in step.
        /// </summary>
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
