/*
 * Holds the scalar columns shared by the needy entity and its DTO and model types. These are
 * nullable keys to related records, a database-generated sponsee number, PostgreSQL geometric and
 * jsonb fields, transport flags, message-routing fields, correlation and approval data, and sync
 * counters. Navigations are left to the derived classes so each can expose them as interfaces or
 * short DTOs.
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

    public abstract class NeedyCommonBase : MainSubCategoryBaseEntity, INeedy
    {
        /// <summary>
        /// The getter always returns 90603. The setter only reassigns its own parameter, so any
        /// value written is dropped and reads keep returning 90603.
        /// </summary>
        public override int ConsentKey { get => 90603; set => value = 90603; }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as a database-generated identity, so Entity Framework Core expects the database
        /// to assign SponseeNo on insert and reads the value back.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SponseeNo { get; set; }
        public Guid? SponseeConsentId { get; set; }
        public Guid? NecessityConsentId { get; set; }
        /// <summary>
        /// SponseeId and NecessityId sit beside their consent keys but are separate values. Setting
        /// one does not set the other.
        /// </summary>
        public Guid? SponseeId { get; set; }
        public Guid? NecessityId { get; set; }
        public bool? IsEssential { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? BucketDetailConsentId { get; set; }
        public Guid? BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// Npgsql polygon, point and line-segment structs map to the matching PostgreSQL geometric
        /// types. Each is nullable and independent.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must hold valid JSON for the row to be saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        /// <summary>
        /// These three flags are nullable bools, so each may be true, false or unset.
        /// </summary>
        public bool? IsTransportHire { get; set; }
        public bool? IsTravelService { get; set; }
        public bool? IsFreightService { get; set; }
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
        /// The routing and expiry fields are plain nullable values with no logic here. Nothing
        /// enforces that they are filled together.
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
        /// Non-nullable int, so it is 0 on a new instance while the status keys beside it stay
        /// null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Certification and Infographic are non-nullable enums, so they hold the zero value of
        /// their enum until assigned.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are both identity columns that the database fills on insert.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The three flags start false, and Timestamp starts at DateTime.MinValue because none of
        /// them is nullable.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Creator and modifier keys exist for each actor kind: user, employee and employer. Any of
        /// them may be null.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
}
