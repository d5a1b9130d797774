/*
 * Adds an optional subcategory id and a SubcategoryDto to full DTOs.
 */
namespace Zennovik.Core.Domain;

public abstract class MainSubcategoryBaseDto : MainBaseDto
{
    public Guid? SubCategoryId { get; set; }
    public SubcategoryDto? Subcategory { get; set; }
}
