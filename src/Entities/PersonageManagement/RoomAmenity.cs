/*
 * Defines a PostgreSQL-mapped record that pairs an amenity reference with seating, scheduling and
 * approval data, plus its transfer shapes. An abstract base carries the columns: consent and
 * approval keys, seat count and sharing flags, a polygon plan, jsonb blobs, messaging metadata,
 * and a scheduling block of start, end, duration, slots, shifts and delay. RoomAmenityCommon links
 * those keys to related records through named ForeignKey attributes, including an AmenityConsent
 * link. RoomAmenityCommonDto mirrors each link with a short DTO, while the short DTO and model add
 * no members.
 */
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Common;
namespace Zennovik.Core.Domain.Entities.PersonageManagement {
    /// <summary>
    /// The shared base for the amenity entity and its DTOs. Its columns largely match
    /// RoomCommonBase, but the two bases are independent types, so a column added to one does not
    /// appear in the other.
    /// </summary>
    public abstract class RoomAmenityCommonBase : MainSubCategoryBaseEntity, IRoomAmenity {
		protected RoomAmenityCommonBase() {}
        /// <summary>
        /// Database-generated on insert, along with Version and SyncId. It holds 0 on a new object
        /// until the database supplies it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RoomAmenityNo { get; set; } 
		public Guid? ClassLevelId { get; set; } 
		public Guid? DinerOwnerConsentId { get; set; } 
		public Guid? DinerOwnerId { get; set; } 
		/// <summary>
		/// AmenityConsentId qualifies AmenityId the way the other consent Ids qualify their
		/// partners. Only the consent side gets a navigation in RoomAmenityCommon, so AmenityId
		/// stays a bare Guid.
		/// </summary>
		public Guid? AmenityConsentId { get; set; } 
		public Guid? AmenityId { get; set; } 
		/// <summary>
		/// Defaults to 0 and has no range check here. IsReserved and IsShared below are nullable,
		/// so an unset flag reads null rather than false.
		/// </summary>
		public int TotalNumberOfSeats { get; set; } 
		public bool? IsReserved { get; set; } 
		public bool? IsShared { get; set; } 
		public string? ImagePath { get; set; } 
		public string? Icon { get; set; } 
		public InfographicType Infographic { get; set; } 
		/// <summary>
		/// Npgsql's polygon type, stored in a PostgreSQL polygon column. It is nullable, so a
		/// record can exist without a plan.
		/// </summary>
		public NpgsqlPolygon? SpacePlan2D { get; set; } 
        /// <summary>
        /// Typed jsonb in the database, so this string and ExtendedData must hold valid JSON text
        /// or PostgreSQL refuses the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
		public string? AdministrativeData { get; set; } 
		public Guid? PrivacyPolicyId { get; set; } 
        /// <summary>
        /// Returns 90406, where the room type returns 90405. The empty setter discards assignments,
        /// so each type keeps its own constant whatever a mapper writes.
        /// </summary>
        public override int ConsentKey { get { return 90406; } set { } }
		public Guid? ProposerConsentId { get; set; } 
		public Guid? ProposerId { get; set; } 
		public Guid? TransactionConsentId { get; set; } 
		public Guid? TransactionId { get; set; } 
		public Guid? ObjectConsentId { get; set; } 
		public Guid? ObjectId { get; set; } 
		public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// StartDateTime is required and reads default(DateTime) when never set, while EndDateTime
        /// and TimeDuration may be null. The three are stored independently: a start of 09:00 with
        /// a two-hour TimeDuration and an EndDateTime of 10:00 is saved as given. Any agreement
        /// between them must be kept by the caller.
        /// </summary>
        [DataType("timestamptz")]
		public DateTime StartDateTime { get; set; } 
        [DataType("timestamptz")]
		public DateTime? EndDateTime { get; set; } 
        [DataType("timestamptz")]
		public TimeSpan? TimeDuration { get; set; } 
		/// <summary>
		/// Free text; nothing here checks it against a list of time zones.
		/// </summary>
		public string? HLCTimeZone { get; set; } 
		/// <summary>
		/// Nullable counts with no bounds here. Null and 0 can both be stored and stay distinct.
		/// </summary>
		public int? NumberOfSlots { get; set; } 
		public int? NumberOfShifts { get; set; } 
        [DataType("timestamptz")]
		public TimeSpan? Delay { get; set; } 
        [Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; } 
		/// <summary>
		/// Messaging metadata stored as plain nullable columns. Nothing in these classes reads or
		/// validates them.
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
		/// A bare int with no navigation, whereas the two status Ids below load CurrentStatus and
		/// CurrentCommStatus in RoomAmenityCommon.
		/// </summary>
		public int CurrentState { get; set; } 
		public Guid? CurrentStatusId { get; set; } 
		public Guid? CurrentCommStatusId { get; set; } 
		/// <summary>
		/// The full namespace pins this property to the enum in Zennovik.Core.Domain.Enums.
		/// </summary>
		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; } 
		public bool? IsRequisite { get; set; } 
		/// <summary>
		/// Nullable, so an approval that was never recorded reads null rather than false.
		/// </summary>
		public bool? IsApproved { get; set; } 
        [DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; } 
		public Guid? ApprovedByEmployeeId { get; set; } 
		public Guid? ApprovedByEmployerId { get; set; } 
        /// <summary>
        /// Version and SyncId get their values from the database on insert, like RoomAmenityNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; } 
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; } 
		/// <summary>
		/// These plain bools default to false. Timestamp is non-nullable and holds
		/// default(DateTime) until it is set.
		/// </summary>
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit keys for creating and modifying users, employees and employers. Each one has a
        /// navigation of matching name in RoomAmenityCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The mapped entity. Each ForeignKey string must match a key property's name exactly, so
    /// renaming a key in the base means editing its string here as well.
    /// </summary>
    public class RoomAmenityCommon : RoomAmenityCommonBase, IMainSubCategoryBaseEntity {
		public RoomAmenityCommon() {}
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategory is fed by SubCategoryId, and SubcategoryType above by SubcategoryTypeId; the
        /// two names differ only slightly.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("ClassLevelId")]
        public IClassLevel? ClassLevel { get; set; }
        [ForeignKey("DinerOwnerConsentId")]
        public IConsent? DinerOwnerConsent { get; set; }
        /// <summary>
        /// The one link the room entity lacks: AmenityConsent loads the consent named by
        /// AmenityConsentId.
        /// </summary>
        [ForeignKey("AmenityConsentId")]
        public IConsent? AmenityConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Keeps every base column and replaces each entity navigation, AmenityConsent included, with a
    /// same-named short DTO. Related records therefore serialize as compact summaries.
    /// </summary>
    public class RoomAmenityCommonDto : RoomAmenityCommonBase {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ClassLevelCommonShortDto? ClassLevel { get; set; }
        public ConsentCommonShortDto? DinerOwnerConsent { get; set; }
        public ConsentCommonShortDto? AmenityConsent { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    
    /// <summary>
    /// Declares no navigations, so only the base columns, foreign key Ids among them, are carried.
    /// </summary>
    public class RoomAmenityCommonShortDto : RoomAmenityCommonBase {
    }

    /// <summary>
    /// Adds no members, so it holds exactly the base columns, like RoomAmenityCommonShortDto.
    /// </summary>
    public class RoomAmenityCommonModel : RoomAmenityCommonBase {    }
}
