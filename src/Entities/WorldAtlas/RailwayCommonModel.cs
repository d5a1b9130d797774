using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// RailwayCommonModel
    /// </summary>
    /// <seealso cref="RailwayCommonBase" />
    public class RailwayCommonModel : RailwayCommonBase
    {
    }
}
