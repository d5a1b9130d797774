/*
 * Describes a sport-venue facility record as scalar columns, with an entity class that adds
 * navigation properties over them. The base repeats the venue base's fields, with facility ids and
 * counts in place of venue ones. It also adds a byte-array Thumbnail and four nullable flags for
 * account, goods, service and product. SportVenueFacilityCommon binds each navigation to its Guid?
 * id through a ForeignKey attribute. Ids such as FacilityId, ProposerId and GeoLocationId get no
 * navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

/// <summary>
/// Shares no base with SportVenueCommonBase except MainSubCategoryBaseEntity and implements
/// ISportVenueFacility. Fields that match the venue base are therefore declared twice, and a change
/// to one copy leaves the other as it was.
/// </summary>
public abstract class SportVenueFacilityCommonBase : MainSubCategoryBaseEntity, ISportVenueFacility
{
    /// <summary>
    /// The getter returns 20219 and the setter discards its input, the same pattern as the venue
    /// base's 20218.
    /// </summary>
    public override int ConsentKey { get => 20219; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? SportId { get; set; }
    /// <summary>
    /// Image bytes held in the record itself, separate from the ImagePath string. Null when there
    /// is no thumbnail.
    /// </summary>
    public byte[]? Thumbnail { get; set; }
    public Guid? FacilityConsentId { get; set; }
    /// <summary>
    /// Non-nullable, so it defaults to 0 when unset.
    /// </summary>
    public int NumberOfFacility { get; set; }
    public Guid? FacilityId { get; set; }
    public bool? IsHired { get; set; }

    public Guid? LinkInId { get; set; }
    public Guid? LinkOutId { get; set; }
    public string? LinkingMessage { get; set; }
    public int? LinkingMessageLingoKey { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #region PrivacyPolicy
    public Guid? PrivacyPolicyId { get; set; }
    #endregion

    #region Proposer

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }

    #endregion

    #region Transaction

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }

    #endregion

    #region Object

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    #endregion

    #region Navigation

    /// <summary>
    /// Stored as PostgreSQL jsonb, so the string must hold valid JSON when saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// A two-point segment rather than a scalar distance. Its length comes from the endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// Required start, optional end: an unset start reads DateTime.MinValue, and a null end holds
    /// no value.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; }

    #endregion

    #region Messaging
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }

    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }
    #endregion

    #region Tracking
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; }
    #endregion

    #region Scheduling

    public int? Interval { get; set; }
    public int? Occurrence { get; set; }

    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }

    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Named like its type. C# picks the property or the enum System.DayOfWeek by context.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    #endregion

    #region PrimaryDecisionBox

    /// <summary>
    /// Each flag is bool?, so null means not set, which is different from an explicit false.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    #endregion

    #region Approbation

    /// <summary>
    /// Certification
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region DataSynchronization

    /// <summary>
    /// Version
    /// DatabaseObjectVersion
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// SyncId
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset Timestamp reads DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region UserBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    #endregion

    #region EmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}

/// <summary>
/// Navigation properties over the base ids. Explicit ForeignKey names keep the four IConsent
/// references and the employee and employer pairs each tied to the correct id.
/// </summary>
public class SportVenueFacilityCommon : SportVenueFacilityCommonBase
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId comes from MainSubCategoryBaseEntity, and nameof makes renaming it a compile
    /// error here.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(SportId))]
    public ISport? Sport { get; set; }

    /// <summary>
    /// The facility consent replaces the venue consent of SportVenueCommon, alongside the proposer,
    /// transaction and object consents below.
    /// </summary>
    [ForeignKey(nameof(FacilityConsentId))]
    public IConsent? FacilityConsent { get; set; }

    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey? LinkIn { get; set; }
    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Both approver references are optional and are resolved separately from ApprovedByEmployeeId
    /// and ApprovedByEmployerId.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #region UserBase

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    #endregion

    #region EmployeeBase
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}
