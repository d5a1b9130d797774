/*
 * Derives from MaterialCommonShortDto and adds no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.ProductionManagement;

public class MaterialCommonDto : MaterialCommonShortDto
{
    public MaterialCommonDto() : base()
    {
    }
}
