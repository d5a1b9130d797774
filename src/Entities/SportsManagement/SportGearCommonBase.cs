/*
 * Holds the scalar columns and foreign key ids shared by every SportGear variant: the mapped
 * entity, its DTO, its model and its short DTO. It fixes the consent key for the type, marks which
 * values the database generates, and uses PostgreSQL-specific types (jsonb text, point and
 * line-segment geometry) for routing, location and extension data. Subclasses add navigation
 * members that refer to the ids declared here by name, so renaming an id here also means updating
 * those references.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
	public abstract class SportGearCommonBase : MainSubCategoryBaseEntity, ISportGear
	{
        /// <summary>
        /// The getter always returns the SportsGear value cast to int, and the empty setter
        /// discards any assigned value, so code or a serializer that sets ConsentKey has no effect.
        /// </summary>
        public override int ConsentKey { get => (int)WitnessingSubCategory.SportsGear; set { } }
                       
        // ForeignKeys
		public Guid? SubcategoryTypeId { get; set; }
		public Guid? SportId { get; set; }
		/// <summary>
		/// Raw image bytes held inline in the row, kept separate from ImagePath and Icon, which
		/// hold strings.
		/// </summary>
		public byte[]? Thumbnail { get; set; }
		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
		// Navigation Access Path
		public Guid? PrivacyPolicyId { get; set; }
        // Consent
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation property in the subclasses;
        /// only their matching consent ids do, so these are plain stored Guids.
        /// </summary>
        public Guid? ProposerId { get; set; }
        // Transaction Consent
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        // Time     
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable and defaults to DateTime.MinValue when never set, while
        /// EndDateTime may stay null for an open-ended record.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        [DataType("timestamptz")]
		public TimeSpan? Delay { get; set; }
		// Location Path
		[Column(TypeName = "jsonb")]
		public string? Route { get; set; }
		// Location 
		public NpgsqlPoint? StartLocation { get; set; }
		public NpgsqlPoint? CurrentLocation { get; set; }
		public NpgsqlPoint? EndLocation { get; set; }
		/// <summary>
		/// NpgsqlLSeg holds a segment between two points, not a scalar length, so a numeric
		/// distance has to be computed from its endpoints.
		/// </summary>
		public NpgsqlLSeg? Distance { get; set; }
		public Guid? GeoLocationId { get; set; }
		/// <summary>
		/// Stored as PostgreSQL jsonb, so the string must be valid JSON; PostgreSQL rejects invalid
		/// JSON when the row is written.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; }
		// FlexData Route
		public string? ExchangeName { get; set; }
		public string? RoutingKey { get; set; }
		// Transit Route
		public string? Headers { get; set; }
		public string? MessageType { get; set; }
		public int? Priority { get; set; }
		public string? ReplyToQueue { get; set; }
		public bool? IsPersisted { get; set; }
		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }
		
		// Tracker
		public int? AccountingKey { get; set; }
		// Correlation
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		// Track
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		// State Properties

		public int CurrentState { get; set; }

		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }

		/// <summary>
		/// These flags are nullable, so null is a third state distinct from false and callers must
		/// handle it explicitly.
		/// </summary>
		public bool? IsAccount { get; set; }
		public bool? IsGoods { get; set; }
		public bool? IsService { get; set; }
		public bool? IsProduct { get; set; }

		/// <summary>
		/// Non-nullable, so an unset Certification takes its type's default value.
		/// </summary>
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		// ForeignKey
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }
		// Synchronization
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		/// <summary>
		/// Version and SyncId are database-generated on insert; any value set in code before the
		/// insert is not what ends up stored.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		// ForeignKeys
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Protected because the class is abstract; only the Common, Dto, Model and ShortDto
        /// subclasses create instances.
        /// </summary>
        protected SportGearCommonBase() : base() { }
    }
}
