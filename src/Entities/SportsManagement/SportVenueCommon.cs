/*
 * Describes a sport-venue record as a set of scalar columns with four derived classes built on it.
 * SportVenueCommonBase holds only values: Guid? ids, PostgreSQL point, segment and jsonb columns,
 * and messaging, tracking, scheduling, approval and sync fields. SportVenueCommon adds
 * interface-typed navigation properties, and each one is bound to its base id by a ForeignKey
 * attribute. SportVenueCommonDto adds properties with the same names, typed as short DTOs.
 * SportVenueCommonShortDto and SportVenueCommonModel add only an empty constructor, so they carry
 * just the base's scalar fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

/// <summary>
/// Abstract, so only the derived classes are created. Every scalar declared here is shared by the
/// entity and by all three DTO/model shapes, so adding a column here adds it to each of them.
/// </summary>
public abstract class SportVenueCommonBase : MainSubCategoryBaseEntity, ISportVenue
{
    /// <summary>
    /// The getter returns the fixed value 20218 and the setter discards its input. After
    /// x.ConsentKey = 5, reading it still gives 20218.
    /// </summary>
    public override int ConsentKey { get => 20218; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public Guid? SportId { get; set; }
    public Guid? VenueConsentId { get; set; }
    /// <summary>
    /// Non-nullable, unlike the ids around it, so a record that never sets it reads 0 rather than
    /// null.
    /// </summary>
    public int NumberOfVenue { get; set; }
    public Guid? VenueId { get; set; }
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
    /// Column(TypeName = "jsonb") makes the PostgreSQL provider store this string as jsonb, so text
    /// saved here has to be valid JSON or PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// NpgsqlPoint is an X/Y pair mapped to the PostgreSQL point type. These stay null when a
    /// record has no location.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg is a line segment between two points, not a number. Any length has to be computed
    /// from its two endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime is non-nullable and reads DateTime.MinValue if unset, while EndDateTime may be
    /// null and then holds no end.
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

    /// <summary>
    /// A plain int kept separately from CurrentStatusId. It defaults to 0 and has no navigation of
    /// its own.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Year is required and defaults to 0, while each finer breakdown below is nullable and may be
    /// left unset.
    /// </summary>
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
    /// The property has the same name as its type, System.DayOfWeek. C# resolves the name by
    /// context, so inside this class DayOfWeek.Monday still names the enum member.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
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

    /// <summary>
    /// Plain bools that default to false, so a new record is not broadcast, downloaded or
    /// delta-served unless one of them is set.
    /// </summary>
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset Timestamp reads DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region UserBase

    /// <summary>
    /// These ids and the creator/modifier ids below back the audit navigations in SportVenueCommon
    /// and the matching short DTOs in SportVenueCommonDto.
    /// </summary>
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
/// Each ForeignKey names the base id that backs a navigation. Several navigations share a type
/// (four IConsent, and pairs of IEmployee and IEmployer), so naming conventions alone could not
/// tell which id belongs to which. nameof turns a renamed id into a compile error here.
/// </summary>
public class SportVenueCommon : SportVenueCommonBase
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in SportVenueCommonBase, so nameof resolves it from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(SportId))]
    public ISport? Sport { get; set; }

    /// <summary>
    /// This is one of four consent navigations, each tied to its own consent id: venue, proposer,
    /// transaction and object.
    /// </summary>
    [ForeignKey(nameof(VenueConsentId))]
    public IConsent? VenueConsent { get; set; }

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
    /// Approval records both an employee and an employer reference, each through its own nullable
    /// id.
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

/// <summary>
/// The property names mirror SportVenueCommon's navigations, but their types are short DTOs. The
/// Entities.* prefixes resolve from this namespace into sibling namespaces, while
/// SportCommonShortDto needs no prefix because it shares SportsManagement.
/// </summary>
public class SportVenueCommonDto : SportVenueCommonBase
{
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
    public SportCommonShortDto? Sport { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? VenueConsent { get; set; }

    public Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkIn { get; set; }
    public Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkOut { get; set; }

    public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }

    public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
    public Entities.StateManagement.EventCommonShortDto? Event { get; set; }
    public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #region UserBase

    public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion

    #region EmployeeBase
    public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion
}

/// <summary>
/// Adds no members, so it carries only the inherited scalar fields with no nested references.
/// </summary>
public class SportVenueCommonShortDto : SportVenueCommonBase
{
    public SportVenueCommonShortDto()
    {

    }
}

/// <summary>
/// Like the short DTO, it carries only the base's scalar fields.
/// </summary>
public class SportVenueCommonModel : SportVenueCommonBase
{
    public SportVenueCommonModel()
    {

    }
}
