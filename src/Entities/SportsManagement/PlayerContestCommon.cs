/*
 * Describes a player contest as a stored record and its transfer shapes. The abstract
 * PlayerContestCommonBase holds the contest's own columns: scheduling, location, messaging,
 * approval and audit values, plus nullable Guid ids of related records. PlayerContestCommon adds
 * navigation properties, each bound through [ForeignKey] to one of those ids by its exact name.
 * PlayerContestCommonDto replaces those navigations with short DTOs of the same names, while the
 * short DTO and the model inherit the columns unchanged. Apart from the fixed ConsentKey, no
 * member holds logic, so callers set and read every value.
 */
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Being abstract, it is never created on its own; the entity, the DTO, the short DTO and the
    /// model all get these columns through inheritance.
    /// </summary>
    public abstract class PlayerContestCommonBase : MainSubCategoryBaseEntity, IPlayerContest
    {
        /// <summary>
        /// The getter always returns 20233 and the setter discards any assigned value. Overriding
        /// the inherited ConsentKey this way pins the key for this type, whatever a caller or
        /// mapper writes to it.
        /// </summary>
        public override int ConsentKey { get => 20233; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Identity column: the database assigns PlayerContestNo on insert and the value is read
        /// back after saving, so a number set before the save is not the one to rely on.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlayerContestNo { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Both counts are non-nullable and read 0 when never set; this class checks no relation
        /// between them.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SeasonId { get; set; }
        public bool? IsMultiGamesContest { get; set; }
        public bool? IsRemoteGamesContest { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        // Agreement
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        // Transaction
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so a non-null Route must be valid JSON text or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// The Npgsql point values map to PostgreSQL point columns. Distance is an lseg, a segment
        /// between two points, not a number.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable and reads DateTime.MinValue if never set, while
        /// EndDateTime stays null until assigned.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// This is also jsonb, with the same rule: non-null text must parse as JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The messaging fields from here to ExpirationTime are plain nullable values; nothing in
        /// this class reads or checks them.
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
        /// CurrentState is a plain int kept beside CurrentStatusId and CurrentCommStatusId, and
        /// nothing here keeps them in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are independent nullable fields, so
        /// setting one leaves the others unchanged.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are identity columns too: the database fills them on insert, like
        /// PlayerContestNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable and read false until set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// The audit ids name a creating or modifying user, employee and employer separately, and
        /// each may be null on its own.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    /// <summary>
    /// Each [ForeignKey] string must match a scalar id property name exactly, or the mapping cannot
    /// find the key for that navigation. The compiler does not check these strings.
    /// </summary>
    public class PlayerContestCommon : PlayerContestCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("LinkInId")]
        public ILinkingKey? LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }
        [ForeignKey("CountryId")]
        public ICountry? Country { get; set; }
        [ForeignKey("SeasonId")]
        public ISeason? Season { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share the IConsent type, and only their foreign-key names
        /// tell them apart.
        /// </summary>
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
    /// Carries the contest columns plus short DTO summaries whose names match PlayerContestCommon's
    /// navigations one for one, so an entity can be copied across by property name.
    /// </summary>
    public class PlayerContestCommonDto : PlayerContestCommonBase
    {
        public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
        public CategoryManagement.LinkingKeyCommonShortDto? LinkIn { get; set; }
        public CategoryManagement.LinkingKeyCommonShortDto? LinkOut { get; set; }
        public WorldAtlas.CountryCommonShortDto? Country { get; set; }
        public AgroManagement.SeasonCommonShortDto? Season { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the contest's own columns and no related-record
    /// summaries.
    /// </summary>
    public class PlayerContestCommonShortDto : PlayerContestCommonBase
    {
    }

    /// <summary>
    /// Has the same columns as the short DTO; the two differ only in type name.
    /// </summary>
    public class PlayerContestCommonModel : PlayerContestCommonBase
    {
    }
}
