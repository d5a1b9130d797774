/*
 * Adds nothing to ZoneCommonBase, so it is an instantiable form that holds fields only.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class ZoneCommonModel : ZoneCommonBase
    {

    }
}
