/*
 * Derives from MaterialCommonBase and adds no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.ProductionManagement;

public class MaterialCommonModel : MaterialCommonBase
{
    public MaterialCommonModel() : base()
    {
    }
}
