/*
 * An instantiable ZoneCommonBase with no additions, so it carries every base field.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class ZoneCommonShortDto : ZoneCommonBase
    {

    }
}
