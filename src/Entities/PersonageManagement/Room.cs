/*
 * Defines the PostgreSQL-mapped room record and the shapes it travels in. An abstract base holds
 * every scalar column: identity numbers, optional Guid keys to consent, approval, status and audit
 * records, jsonb text blobs, a polygon floor plan and messaging metadata. RoomCommon adds
 * navigation properties that ForeignKey attributes tie to those keys by name. RoomCommonDto
 * repeats the same navigation names with compact DTO types. RoomCommonShortDto and RoomCommonModel
 * add nothing, so they carry only the base columns.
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
    /// Every room shape below inherits from this base, so a column added here appears at once in
    /// the entity and in both DTOs. The class is abstract and its constructor protected, so only
    /// the subclasses are ever instantiated.
    /// </summary>
    public abstract class RoomCommonBase : MainSubCategoryBaseEntity, IRoom {
		protected RoomCommonBase() {}
        /// <summary>
        /// Marked as generated by the database on insert, like Version and SyncId further down. A
        /// fresh object holds 0 here until the database supplies the value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RoomNo { get; set; } 
		public Guid? ClassLevelId { get; set; } 
		/// <summary>
		/// Each consent Id sits beside the Id it qualifies, such as DinerOwnerConsentId with
		/// DinerOwnerId. Only the consent Ids get navigation properties in RoomCommon, so
		/// DinerOwnerId, ProposerId, TransactionId and ObjectId stay bare Guid columns.
		/// </summary>
		public Guid? DinerOwnerConsentId { get; set; } 
		public Guid? DinerOwnerId { get; set; } 
		/// <summary>
		/// Plain ints that default to 0. Nothing in these classes keeps MinAttendees at or below
		/// MaxAttendees, so a room with Min 10 and Max 4 is stored as given.
		/// </summary>
		public int MaxAttendees { get; set; } 
		public int MinAttendees { get; set; } 
		public string? ImagePath { get; set; } 
		public string? Icon { get; set; } 
		public InfographicType Infographic { get; set; } 
		/// <summary>
		/// Npgsql's polygon type, stored in a PostgreSQL polygon column. It is nullable, so a room
		/// can exist without one.
		/// </summary>
		public NpgsqlPolygon? SpacePlan2D { get; set; } 
        /// <summary>
        /// Held as a raw string but typed jsonb in the database, so the text must parse as JSON or
        /// PostgreSQL rejects the write. ExtendedData below follows the same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
		public string? AdministrativeData { get; set; } 
		public Guid? PrivacyPolicyId { get; set; } 
        /// <summary>
        /// The getter always returns 90405 and the setter discards its value, so assigning or
        /// mapping any other ConsentKey has no effect.
        /// </summary>
        public override int ConsentKey { get { return 90405; } set { } }
		public Guid? ProposerConsentId { get; set; } 
		public Guid? ProposerId { get; set; } 
		public Guid? TransactionConsentId { get; set; } 
		public Guid? TransactionId { get; set; } 
		public Guid? ObjectConsentId { get; set; } 
		public Guid? ObjectId { get; set; } 
	    public Guid? SubcategoryTypeId { get; set; }
        [Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; } 
		/// <summary>
		/// Messaging metadata kept as ordinary nullable columns. Nothing in these classes reads or
		/// validates them, so Headers and the rest hold whatever text the caller stores.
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
		/// CurrentState is a bare int with no navigation. CurrentStatusId and CurrentCommStatusId,
		/// by contrast, point at records that RoomCommon loads as CurrentStatus and
		/// CurrentCommStatus.
		/// </summary>
		public int CurrentState { get; set; } 
		public Guid? CurrentStatusId { get; set; } 
		public Guid? CurrentCommStatusId { get; set; } 
		/// <summary>
		/// The full namespace pins this property to the Certification enum in
		/// Zennovik.Core.Domain.Enums.
		/// </summary>
		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; } 
		public bool? IsRequisite { get; set; } 
		/// <summary>
		/// Nullable flags have three states, so null stays distinct from an explicit false.
		/// </summary>
		public bool? IsApproved { get; set; } 
        [DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; } 
		public Guid? ApprovedByEmployeeId { get; set; } 
		public Guid? ApprovedByEmployerId { get; set; } 
        /// <summary>
        /// Version and SyncId are database-generated like RoomNo, so their values come from the
        /// database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; } 
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; } 
		/// <summary>
		/// Unlike the nullable flags above, these three are plain bools that default to false.
		/// Timestamp is a non-nullable DateTime that holds default(DateTime) until it is set.
		/// </summary>
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit keys for the user, employee and employer on both the create and the modify side.
        /// Each one gets a navigation of matching name in RoomCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    /// <summary>
    /// The mapped entity. Each navigation's ForeignKey attribute names its key property as a
    /// string, so renaming that property means editing the matching string here too.
    /// </summary>
    public class RoomCommon : RoomCommonBase, IMainSubCategoryBaseEntity {
		public RoomCommon() {}
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// There are two subcategory links with near-identical key names: SubCategoryId feeds
        /// SubCategory, and SubcategoryTypeId feeds SubcategoryType.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("ClassLevelId")]
        public IClassLevel? ClassLevel { get; set; }
        [ForeignKey("DinerOwnerConsentId")]
        public IConsent? DinerOwnerConsent { get; set; }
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
    /// The transfer shape keeps every base column and swaps each RoomCommon navigation for a short
    /// DTO of the same property name. Related records therefore travel as compact summaries rather
    /// than full entities.
    /// </summary>
    public class RoomCommonDto : RoomCommonBase {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ClassLevelCommonShortDto? ClassLevel { get; set; }
        public ConsentCommonShortDto? DinerOwnerConsent { get; set; }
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
    /// Has no navigations at all, so it carries only the base columns, foreign key Ids included.
    /// </summary>
    public class RoomCommonShortDto : RoomCommonBase {
    }

    /// <summary>
    /// Adds no members, so its data is exactly the base columns, the same as RoomCommonShortDto.
    /// </summary>
    public class RoomCommonModel : RoomCommonBase {    }
}
