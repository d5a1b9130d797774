/*
 * Holds the scalar columns and foreign key ids shared by every SportMatch variant: scheduling and
 * registration data, commentary and link ids, location, routing and audit fields. It fixes the
 * consent key for the type and has the database generate SportMatchNo, Version and SyncId on
 * insert. Subclasses refer to the ids here by name to attach navigations, so id names here must
 * stay in step with them.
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
	public abstract class SportMatchCommonBase : MainSubCategoryBaseEntity, ISportMatch
	{
        /// <summary>
        /// Always reports the SportsMatch value as an int; the empty setter ignores any assignment,
        /// including one made during deserialization.
        /// </summary>
        public override int ConsentKey { get => (int)WitnessingSubCategory.SportsMatch; set { } }

        // ForeignKeys
        public Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// Generated by the database as an identity value, so it is only meaningful after the row
		/// has been inserted.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SportMatchNo { get; set; }
		public Guid? SportId { get; set; }
		public Guid? CommentaryId { get; set; }
		/// <summary>
		/// CommentaryLingoKey is a plain nullable int stored next to CommentaryId and has no
		/// navigation of its own.
		/// </summary>
		public int? CommentaryLingoKey { get; set; }
		[DataType("timestamptz")]
		public DateTime? RegistrationDeadLine { get; set; }
		/// <summary>
		/// No range is enforced here; zero or negative participant counts are accepted, and null is
		/// distinct from zero.
		/// </summary>
		public int? NumberOfParticipants { get; set; }		
		public bool? IsLocationTracking { get; set; }
		public Guid? LinkInId { get; set; }
		public Guid? LinkOutId { get; set; }
		public bool? IsMultiGames { get; set; }
		public bool? IsRemoteGame { get; set; }
		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
        // Consent
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        // Transaction Consent
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        // Location Path
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        // Location 
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// NpgsqlLSeg stores two endpoints rather than a number, so any distance value has to be
        /// derived from them.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        // Time        
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime is required and defaults to DateTime.MinValue if never set; EndDateTime
        /// may be null for a match with no fixed end.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        /// <summary>
        /// Slot and shift counts are nullable and unchecked, so callers must handle both null and
        /// non-positive values.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
		// Properties Path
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
		/// Version and SyncId are generated on insert, so a value set in code before saving is not
		/// the stored one.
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
        /// Protected so that only the concrete SportMatch subclasses construct this abstract base.
        /// </summary>
        protected SportMatchCommonBase() : base() { }
    }
}
