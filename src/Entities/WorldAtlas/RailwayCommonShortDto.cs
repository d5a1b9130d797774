using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Cryptography;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// RailwayCommonShortDto
    /// </summary>
    /// <seealso cref="RailwayCommonBase" />
    public class RailwayCommonShortDto : RailwayCommonBase
    {
    }
}
