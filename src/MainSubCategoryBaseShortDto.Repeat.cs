/*
 * Short counterpart with a nullable subcategory id, still holding the full SubcategoryDto type.
 */
namespace Zennovik.Core.Domain;

public abstract class MainSubCategoryBaseShortDto : MainBaseShortDto
{
    public Guid? SubCategoryId { get; set; }
    public SubcategoryDto Subcategory { get; set; }
}
