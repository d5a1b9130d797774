/*
 * Holds the scalar columns shared by every pathway attribute form: physical measures and flags,
 * link keys, consent and workflow ids, timing, PostgreSQL geometry, messaging fields, and sync and
 * audit markers. Being abstract, it is only used through its derived classes.
 * PathwayAttributeCommon adds foreign-key navigations, PathwayAttributeCommonDto adds short DTO
 * copies, and the Model and ShortDto forms add no members. Nullable members stay null when unset.
 * Non-nullable ones, such as StartDateTime, CurrentState, Version and IsBroadcast, always hold at
 * least their type default.
 */
using System;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public abstract class PathwayAttributeCommonBase : MainSubCategoryBaseEntity, IPathwayAttribute
    {


        /// <summary>
        /// ConsentKey is pinned to a constant: the getter always returns 60716 and the empty setter
        /// discards any assignment, so a mapper or deserializer that writes 5 still reads back
        /// 60716.
        /// </summary>
        public override int ConsentKey
        {
            get => 60716;
            set { }

        }

        /// <summary>
        /// Guid key behind the SubcategoryType navigation in PathwayAttributeCommon.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public bool? IsStop { get; set; }
        public bool? IsExit { get; set; }
        public string? Elevation { get; set; }
        public string? ScenicViews { get; set; }
        public string? SurfaceCondition { get; set; }
        public int? Lane { get; set; }
        public int? MaxSpeed { get; set; }
        public int? Capacity { get; set; }
        public decimal? Height { get; set; }
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
        public decimal? Depth { get; set; }
        public decimal? VerticalDrop { get; set; }
        public decimal? TrackGauge { get; set; }
        public bool? IsAccessibility { get; set; }
        public bool? IsHorseRidingAllowed { get; set; }
        public bool? IsHorseStabling { get; set; }
        public bool? IsLighting { get; set; }
        public bool? IsElectrified { get; set; }
        public bool? IsToll { get; set; }
        public bool? IsLocks { get; set; }

        /// <summary>
        /// Keys behind LinkIn and LinkOut in the entity form; each may be null independently of the
        /// other.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }


        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL polygon, a closed list of points.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// jsonb column: PostgreSQL parses the string on write, so it must be valid JSON or null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// StartDateTime is non-nullable, so a record that never sets it holds DateTime.MinValue,
        /// while EndDateTime stays null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is an NpgsqlLSeg, a PostgreSQL line segment with two end points, not a numeric
        /// length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Unlike the status ids, CurrentState is a non-nullable int, so an unset record reads as
        /// 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so an instance not
        /// yet saved holds 0 in both unless code sets them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp carries no DataType marker, unlike the other DateTime members here.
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



    }
}
