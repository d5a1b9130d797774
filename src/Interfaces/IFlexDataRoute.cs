/*
 * Declares settable routing keys plus a JSON extended-data string.
 */
namespace Zennovik.Core.Domain.Interfaces
{
    public interface IFlexDataRoute
    {
        int ConsentKey { get; set; }
        int AccountingKey { get; set; }
        string RoutingKey { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column rather than plain text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        string ExtendedData { get; set; }
    }
}
