/*
 * Records the sync state of one language: its LingoKey range, last version, bucket and object
 * names, last file and last processing time, with detail rows kept in LingoSyncDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class LingoSync : BaseEntity
    {
        public override int ConsentKey { get => 90013; set { } }

        public Guid LingoIsoCodeId { get; set; }
        public string? LanguageCode { get; set; }
        public int MinLingoKey { get; set; }
        public int MaxLingoKey { get; set; }
        public int LastVersion { get; set; }
        public string? ObjectName { get; set; }
        public string? BucketName { get; set; }
        public string? LastFileName { get; set; }
        public DateTime LastProcessTime { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new LingoSync never has a null collection.
        /// </summary>
        public virtual ICollection<LingoSyncDetail> LingoSyncDetails { get; set; } = new List<LingoSyncDetail>();

    }
}
