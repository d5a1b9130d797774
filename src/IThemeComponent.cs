/*
 * Property contract for a web component within a theme. It holds links to a make, a component and
 * a linking record, media-region sizing and viewport bounds. It also holds raw HTML, CSS and JSON
 * strings, and binary object data with a size limit.
 */
namespace Zennovik.Core.Domain
{
    public interface IThemeComponent :IMainSubCategoryBaseEntityBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? WebComponentId { get; set; }
        Guid? WebComponentLinkingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }

        //Media region defines the WebComponent container min width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the WebComponent container max height size
        int? MaxHightInPixel { get; set; }
        /// <summary>
        /// ViewportSize is free text beside the two integer bounds, and the contract does not
        /// relate the three values to each other.
        /// </summary>
        string? ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Raw bytes are held inline here, separate from the ObjectPath string.
        /// </summary>
        byte[]? ObjectData { get; set; }
        decimal? SizeLimit { get; set; }
        string? Meta { get; set; }
        string? Tag { get; set; }
        string? HtmlCSS { get; set; }
        string? HtmlJson { get; set; }
        string? HtmlData { get; set; }
        string? HtmlCode { get; set; }
        string? ObjectPath { get; set; }
        string? Icon { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
