namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Contract for a section theme part that can be grouped with other sections in rows.
    /// </summary>
    public interface IThemeSection :IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? SectionId { get; set; }
        Guid? SectionLinkingId { get; set; }
        //This gives the total number of Sections on each Grouping or Defination on each section like -> Section Grouping : Gold, Dimonds, etc
        //This is particularly so on like posting Jobs for each posting there is is like Unskilled,Carpenter, PlumBer, etc...So each jobs menu or category is on each row
        Guid? SectionGroupingId { get; set; }
        string? Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }

        //Media region defines the Web Section container min width size

        int? MinWidthInPercent { get; set; }

        //Media region defines the container max height size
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
        /// <summary>
        /// Card view and dial number are required enums, as on page tabs, but sections have no data
        /// display mode.
        /// </summary>
        CardView CardView { get; set; }
        DialNumber DialNumber { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
