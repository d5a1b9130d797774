/*
 * Describes a blog record: consent, theme and linking ids, slug, description, sizing limits, HTML
 * in several forms, and media fields. Unlike the article record, it has no Contents fields and it
 * also extends the approval interface.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Blog (IBlog) shared among the related services
/// </summary>
public interface IBlog :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IEmployeeBase
{
    public Guid? BlogConsentId { get; set; }
    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? BlogThemeId { get; set; }
    public Guid? BlogLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Width is bounded in percent and height in pixels, while the viewport fields bound size
    /// separately.
    /// </summary>
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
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
