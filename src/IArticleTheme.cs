/*
 * Describes an article theme with the same content, sizing and media properties as an article,
 * except that it has no ArticleThemeId and adds an IsMain flag. Like the article, it only declares
 * settable members and extends the sub-category, transit-route and employee interfaces.
 */
using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Article theme (IArticleTheme) shared among the related services
/// </summary>
public interface IArticleTheme :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IEmployeeBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? MakeId { get; set; }
    public Guid? ArticleLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// Nullable, so a theme can be left neither main nor non-main.
    /// </summary>
    public bool? IsMain { get; set; }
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
