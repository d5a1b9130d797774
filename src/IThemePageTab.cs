/*
 * Property contract for a page tab in a theme. It adds DataDisplay, CardView and DialNumber
 * settings to the shared sizing, viewport, raw HTML and infographic fields.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemePageTab :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? PageTabId { get; set; }
        Guid? PageTabLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }

        //Media region defines the Web total width size

        int? MinWidthInPercent { get; set; }

        //Actual height size
        int? MaxHightInPixel { get; set; }
        /// <summary>
        /// The viewport bounds are nullable ints with no unit declared.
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
        /// <summary>
        /// Among these theme contracts, DataDisplay is declared only on the page tab.
        /// </summary>
        DataDisplay DataDisplay { get; set; }
        CardView CardView { get; set; }
        DialNumber DialNumber { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
