/*
 * Property contract for a theme frame addressed by URL slug and linked to a make, a web frame and
 * a linking record. It carries the shared layout fields for sizing, viewports, raw HTML and
 * display settings.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeFrame :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is a nullable string, and the contract itself requires no uniqueness.
        /// </summary>
        string? URLSlug { get; set; }

        Guid? MakeId { get; set; }
        Guid? WebFrameId { get; set; }
        Guid? WebFrameLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// As a nullable bool it has three states: true, false and unset.
        /// </summary>
        bool? IsMain { get; set; }

        //Media region defines the Web total width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the Web total height size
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
