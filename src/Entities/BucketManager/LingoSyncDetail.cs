/*
 * Describes one detail row carrying a LingoSyncId: a LingoKey range, a version, an optional entity
 * consent key, storage locations, file and temp folder, and whether a translation was generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class LingoSyncDetail : BaseEntity
    {
        public override int ConsentKey { get => 90014; set { } }
        public Guid LingoIsoCodeId { get; set; }
        public Guid LingoSyncId { get; set; }
        public int MinLingoKey { get; set; }
        public int MaxLingoKey { get; set; }
        public int? EntityConsentKey { get; set; }
        public int Version { get; set; }
        public string? LanguageCode { get; set; }
        public string? BucketName { get; set; }
        public string? ObjectName { get; set; }
        public string? FileName { get; set; }
        public string? TempFolder { get; set; }
        /// <summary>
        /// Non-nullable, so it is false until set.
        /// </summary>
        public bool TranslationGenerated { get; set; }
        public string? OperationName { get; set; }
    }
}
