/*
 * Holds the scalar columns shared by the coordinator entity and its DTO and model types. These are
 * nullable Guid keys for related records, PostgreSQL geometric and jsonb fields, message-routing
 * fields, correlation and approval data, and sync counters. Navigation properties live only in the
 * derived classes, so each derived type can expose the same keys through entity interfaces or
 * short DTOs. ConsentKey is fixed for the type by overriding the inherited member.
 */
using NetTopologySuite.Geometries;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SponsorManagement;

    public abstract class CoordinatorCommonBase : MainSubCategoryBaseEntity, ICoordinator
    {
        public Guid? CoordinatorConsentId { get; set; }
        /// <summary>
        /// The getter always returns 90605. The setter assigns only to its own value parameter, so
        /// anything a caller or deserializer writes is discarded, and the next read still gives
        /// 90605.
        /// </summary>
        public override int ConsentKey { get => 90605; set => value = 90605; }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CurrencyId { get; set; }
        public bool? IsAmount { get; set; }
        public Guid? UserId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? BucketDetailConsentId { get; set; }
        public Guid? BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg are Npgsql structs for the PostgreSQL polygon,
        /// point and lseg types. All three are nullable, so a row may carry none of them.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// The jsonb column type stores the string as JSON in PostgreSQL, so the text written here
        /// must be valid JSON or the database rejects the row.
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
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// ExchangeName through ExpirationTime are plain nullable values with no logic in this
        /// class. Nothing here requires them to be set together.
        /// </summary>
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
        /// CurrentState is a non-nullable int, so a new instance starts at 0, unlike the nullable
        /// status keys beside it.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Certification, like Infographic above, is a non-nullable enum, so it holds the enum's
        /// zero value until it is set.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as identity values generated by the database. Entity
        /// Framework Core therefore expects the database to assign them on insert and reads the
        /// generated numbers back.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe are non-nullable and start false. Timestamp is
        /// a non-nullable DateTime, so it is DateTime.MinValue until set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit keys are split by actor kind: user, employee and employer. Each is nullable and
        /// independent of the others.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
