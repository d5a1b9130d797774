/*
 * Describes an article record as a set of settable properties: categorisation, slug and linking
 * ids, sizing limits, HTML in several forms, and media and privacy references. It also takes on
 * sub-category, transit-route and employee members through the interfaces it extends, and defines
 * no behaviour of its own.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Article (IArticle) shared among the related services
/// </summary>
public interface IArticle :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IEmployeeBase
{
    public Guid? SubcategoryTypeId { get; set; }

    public string? URLSlug { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? ArticleThemeId { get; set; }
    public Guid? ArticleLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Width is bounded in percent while height is bounded in pixels, so the two limits use
    /// different units.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    public string? Contents { get; set; }
    public int? ContentsLingoKey { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
