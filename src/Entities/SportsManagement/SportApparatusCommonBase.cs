/*
 * Declares the scalar columns shared by every sport apparatus shape: keys for related records,
 * linking, location and timing, message routing, approval and synchronization data. Keys are
 * nullable Guids, so any of them may be left null. Counts, state and sync flags are plain value
 * types that default to zero or false. Two columns hold JSON text as jsonb, and the location
 * columns use Npgsql geometric types that map to the PostgreSQL point and lseg types.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.PoolManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public abstract class SportApparatusCommonBase : MainSubCategoryBaseEntity, ISportApparatus
    {
        #region Local Properties

        #region User Segment

        /// <summary>
        /// The getter always returns the same constant and the setter discards whatever is
        /// assigned, so every apparatus record reports one fixed ConsentKey and code that sets it
        /// has no effect.
        /// </summary>
        public override int ConsentKey { get => 20216; set { } }

        /// <summary>
        /// Stored as jsonb, so a non-null string must be valid JSON or PostgreSQL rejects the
        /// write; a null string stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        #endregion User Segmentt

        #region SportApparatusCommon

        public Guid? SubcategoryTypeId { get; set; }

        public Guid? SportId { get; set; }

        public Guid? ApparatusConsentId { get; set; }

        /// <summary>
        /// Not nullable, so an unset count reads as 0 rather than as missing.
        /// </summary>
        public int NumberOfApparatus { get; set; }

        public Guid? ApparatusId { get; set; }

        public bool? IsHired { get; set; }

        public bool? IsInstalled { get; set; }

        #endregion SportApparatusCommon

        #region Link

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public string LinkingMessage { get; set; }

        public int? LinkingMessageLingoKey { get; set; }

        #endregion Link

        #region Identification and/or Locization

        public string ImagePath { get; set; }
        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion Identification and/or Locization

        #region Transctional Trace

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        #endregion Transctional Trace

        #region time space time
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// NpgsqlLSeg holds two end points, so Distance stores a line segment; any numeric length
        /// has to be computed from its ends.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// These DataType attributes only record a custom type name as metadata. The store type of
        /// StartDateTime and the other tagged members comes from the provider's default mapping,
        /// unlike the Column(TypeName) used in the player segment base. A StartDateTime left unset
        /// holds DateTime.MinValue.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        public string HLCTimeZone { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        #endregion time space time

        #region MassTransit

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion Osti

        #region Numbring

        public int? AccountingKey { get; set; }

        #endregion Numbring

        #region Traceability

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion Traceability

        #region StateFul


        /// <summary>
        /// CurrentState is a plain int with no navigation, and it reads 0 when unset.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion Status

        #region Nature and/or Importance

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion Nature and/or Importance

        #region Approval

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approval

        #region  DataSynchronization

        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert. When a new row
        /// leaves them at 0, Entity Framework lets the database supply them and reads the values
        /// back after the save.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp has no type attribute, unlike the tagged dates, so it takes the provider's
        /// default DateTime mapping; an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion  DataSynchronization

        #endregion Local Properties
    }

}
