/*
 * Adds an optional subcategory id and a SubcategoryDto to short DTOs.
 */
namespace Zennovik.Core.Domain;

public abstract class MainSubcategoryBaseShortDto : MainBaseShortDto
{
    public Guid? SubCategoryId { get; set; }
    public SubcategoryDto? Subcategory { get; set; }
}
