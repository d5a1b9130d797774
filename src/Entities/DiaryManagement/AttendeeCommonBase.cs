/*
 * Holds every stored attendee field as plain values and nullable Guid keys, shared by the entity
 * class and its DTO, model and short DTO subclasses. Being abstract, it is never created directly;
 * subclasses decide whether the keys come with navigations, short DTO objects or nothing. Column
 * attributes fix PostgreSQL-specific storage: jsonb text for Route and ExtendedData, and Npgsql
 * geometric types for locations. Most members are nullable, so unset values stay null; the
 * non-nullable ones fall back to their type's default.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public abstract class AttendeeCommonBase : MainSubCategoryBaseEntity, IAttendee
{
    #region IEntityProcessingBase
    /// <summary>
    /// Fixed per type: the getter always returns 90209 and the empty setter discards any
    /// assignment. Every attendee class in this folder therefore reports the same ConsentKey,
    /// whatever callers write.
    /// </summary>
    public override int ConsentKey { get => 90209; set { } }
    #endregion

    #region MainSubCategoryBaseEntity
    public Guid? SubcategoryTypeId { get; set; }
    #endregion

    #region IAttendee
    public Guid? ContactId { get; set; }
    public Guid? VirtualMeetingId { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsJobSlot { get; set; }
    public bool? IsLocationTracking { get; set; }
    public bool? IsVirtualMeeting { get; set; }
    public bool? IsConfirmed { get; set; }
    public bool? IsMultitask { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsAttendee { get; set; }
    public bool? IsParticipant { get; set; }
    #endregion

    #region IConsentPath
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    #endregion

    #region ITrack
    /// <summary>
    /// Stored as a jsonb column but held as raw text, so this class neither parses nor validates
    /// the JSON; default! leaves it null until set.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; } = default!;
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// An Npgsql line segment with two endpoints, not a numeric length; any length has to be
    /// computed from its points.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    #endregion

    #region ITime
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
    #endregion

    #region IFlexDataRoute
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion

    #region ITransitRoute
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    #endregion

    #region IMassTransitRoute
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    #endregion

    #region ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Plain int, 0 when unset; nothing in this class restricts its range.
    /// </summary>
    public int CurrentState { get; set; }
    #endregion

    #region ITransactionStatus
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region IPrimaryDecisionBox
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    #endregion

    #region IApprobationBase
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region IDataSynchronization
    /// <summary>
    /// Version and SyncId are both marked DatabaseGeneratedOption.Identity, so the database
    /// supplies them when a row is inserted and code normally leaves them at 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Plain DateTime without the timestamptz marker that StartDateTime and ApprovedOn carry.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion

    #region IUserBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    #endregion

    #region IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
