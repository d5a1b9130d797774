/*
 * Adds common naming and position fields to IBaseEntity: a PostgreSQL point location, a sequence
 * number, and Name and Title, each paired with an optional integer LingoKey.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    public partial interface IMainBaseEntity : IBaseEntity
    {
        public NpgsqlPoint? Location { get; set; }
        public int SeqNo { get; set; }
        public string Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string Title { get; set; }
        public int? TitleLingoKey { get; set; }
    }
}
