using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Cryptography;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// RoadwayCommonShortDto
    /// </summary>
    /// <seealso cref="RoadwayCommonBase" />
    public class RoadwayCommonShortDto : RoadwayCommonBase
    {
    }
}
