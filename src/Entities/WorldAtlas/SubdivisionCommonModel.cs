using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// SubdivisionCommonModel
    /// </summary>
    /// <seealso cref="SubdivisionCommonBase" />
    public class SubdivisionCommonModel : SubdivisionCommonBase

    {
    }
}
