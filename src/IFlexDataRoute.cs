using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// An interface that specifies flexible data in document.
    /// </summary>
    public interface IFlexDataRoute : IKey
    {
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the text must be valid JSON for writes to
        /// succeed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        string ExtendedData { get; set; }
    }

}
