/*
 * Entity base adding an optional subcategory id and a subcategory typed by the ISubcategory
 * interface.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public abstract class MainSubCategoryBaseEntity : MainBaseEntity, IMainSubCategoryBaseEntityBase
{    
    public Guid? SubCategoryId { get; set; }
    public ISubcategory? Subcategory { get; set; }
}
