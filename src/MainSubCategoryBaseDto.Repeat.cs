/*
 * Adds a nullable subcategory id and its subcategory object to the main base DTO.
 */
namespace Zennovik.Core.Domain;

public abstract class MainSubCategoryBaseDto : MainBaseDto
{
    public Guid? SubCategoryId { get; set; }
    public SubcategoryDto Subcategory { get; set; }
}
