/*
 * Describes a blog theme: the blog's properties without its BlogThemeId and with an added IsMain
 * flag, extending the same sub-category, transit-route, approval and employee interfaces.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Blog theme (IBlogTheme) shared among the related services
/// </summary>
public interface IBlogTheme :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase
{
    public Guid? BlogConsentId { get; set; }
    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? BlogLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Nullable, so null leaves main status unset rather than false.
    /// </summary>
    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    /// <summary>
    /// ViewportSize is free text, while its minimum and maximum are integers.
    /// </summary>
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
