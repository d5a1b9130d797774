/*
 * Defines one sport record's stored columns and three shapes built on them. SportCommonBase holds
 * the scalar data: lookup keys, attendee limits, PostgreSQL geometry and jsonb fields, timing,
 * message-routing fields, approval flags and audit ids. SportCommon adds navigation properties,
 * each tied by a ForeignKey attribute to one of those nullable Guid ids. SportCommonDto carries
 * the same related records under the same property names, but as short DTO types.
 * SportCommonShortDto and SportCommonModel add nothing, so they carry only the base scalars.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract, so it is never stored or sent on its own; every derived shape shares exactly these
    /// columns and the ISport contract.
    /// </summary>
    public abstract class SportCommonBase : MainSubCategoryBaseEntity, ISport
    {
        /// <summary>
        /// The getter always returns 20200 and the setter discards its value, so every sport
        /// reports the same key. Any value assigned by code, a reader or a deserializer is silently
        /// dropped.
        /// </summary>
        public override int ConsentKey { get => 20200; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as identity, so the database assigns SportNo on insert; a value set in code
        /// before saving is not what ends up stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportNo { get; set; }
        public Guid? AgeGroupId { get; set; }
        public Guid? LevelOfPlayId { get; set; }
        public Guid? NumberOfPlayerId { get; set; }
        public string SportCode { get; set; }
        /// <summary>
        /// Both are non-nullable and default to 0 when unset; this type enforces no ordering
        /// between them.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Held as a raw string but stored as jsonb, so PostgreSQL rejects the write unless the
        /// text is valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// The three locations map to PostgreSQL point values, and all may be null.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite its name, Distance is a line segment (lseg) between two points, not a number.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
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
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        /// <summary>
        /// These fields describe a message envelope; Headers is kept as one plain string, not a
        /// structured map.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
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
        /// CurrentState is a plain int kept alongside the CurrentStatusId reference; this type does
        /// not keep the two in step.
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
        /// Version and SyncId are both identity columns filled by the database on insert, like
        /// SportNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable, so an unset value stays at DateTime.MinValue rather than
        /// null.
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

    /// <summary>
    /// The entity shape, with related records reachable as interface-typed navigation properties.
    /// Every foreign key is a nullable Guid, so every relation is optional.
    /// </summary>
    public class SportCommon : SportCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Each ForeignKey string must exactly match a key property's name. Renaming a key property
        /// without updating its string breaks that relation mapping.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("AgeGroupId")]
        public IAgeGroup AgeGroup { get; set; }
        [ForeignKey("LevelOfPlayId")]
        public ILevelOfPlay LevelOfPlay { get; set; }
        [ForeignKey("NumberOfPlayerId")]
        public INumberOfPlayer NumberOfPlayer { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Three navigations point at IConsent; only their separate key columns tell the proposer,
        /// transaction and object consents apart.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and audit each reference employee and employer separately, and audit also
        /// references the user, so a record can name several actors at once.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }


    /// <summary>
    /// Uses the same navigation property names as SportCommon, but each related record is a short
    /// DTO instead of an entity interface. Keep both sets of names in step when adding or renaming
    /// a relation.
    /// </summary>
    public class SportCommonDto: SportCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public AgeGroupCommonShortDto AgeGroup { get; set; }
        public LevelOfPlayCommonShortDto LevelOfPlay { get; set; }
        public NumberOfPlayerCommonShortDto NumberOfPlayer { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries only the base scalar columns and none of the related records.
    /// </summary>
    public class SportCommonShortDto : SportCommonBase
    {

    }

    /// <summary>
    /// Also adds no members; it has the same shape as SportCommonShortDto and differs only in type.
    /// </summary>
    public class SportCommonModel : SportCommonBase
    {

    }
}
