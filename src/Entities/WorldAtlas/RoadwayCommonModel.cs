using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// RoadwayCommonModel
    /// </summary>
    /// <seealso cref="RoadwayCommon" />
    public class RoadwayCommonModel : RoadwayCommonBase
    {
    }
}
