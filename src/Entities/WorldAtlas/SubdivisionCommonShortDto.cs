using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Cryptography;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// SubdivisionCommonShortDto
    /// </summary>
    /// <seealso cref="SubdivisionCommonBase" />
    public class SubdivisionCommonShortDto : SubdivisionCommonBase

    {
    }
}
