using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Base for records that may sit under one optional subcategory, held by id and by reference.
/// </summary>
public abstract class MainSubcategoryBaseEntity : MainBaseEntity, IMainSubcategoryBaseEntity
{    
    public Guid? SubCategoryId { get; set; }
    public ISubcategory? Subcategory { get; set; }
}
