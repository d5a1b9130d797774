/*
 * A property bag for a list column, with no logic of its own, holding owner, naming, display
 * colours, ordering and optional points. The correlation, version and state properties are marked
 * NotMapped, so the relational model skips them, while the MongoDB serializer takes CorrelationId
 * as the document id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using Zennovik.Core.Domain;

namespace Core.Domain.Entities.Settings
{
    [BsonCollection("listcolumns")]
    public class ListColumn : BaseEntity, IMainBaseEntity, IBaseDocument
    {

        /**********************************
        * Base Entity Properties
        ***********************************/
        public Guid UserId { get; set; }
        /// <summary>
        /// Overrides the base key, so the document holds one ConsentKey; nothing here sets it.
        /// </summary>
        public override int ConsentKey { get; set; }
        public string Settings { get; set; }
        public string GlyphIcon { get; set; }
        public Guid? SubCategoryId { get; set; }
        /// <summary>
        /// Nullable, so a missing point is stored as null rather than as a zero point; Location
        /// below works the same way.
        /// </summary>
        public NpgsqlPoint? Geom { get; set; }
        public byte[] QrCode { get; set; }
        public int SeqNo { get; set; }
        public Guid? LingoNameId { get; set; }
        public string Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string Title { get; set; }
        public int? TitleLingoKey { get; set; }
        public NpgsqlPoint? Location { get; set; }
        public string UiColor { get; set; }
        public string UiTextColor { get; set; }

        /**********************************
        * IMainBaseEntity Properties
        ***********************************/
        [BsonId]
        [NotMapped]
        public Guid CorrelationId { get; set; }
        [NotMapped]
        public int Version { get; set; }
        [NotMapped]
        public int CurrentState { get; set; }

    }
}
