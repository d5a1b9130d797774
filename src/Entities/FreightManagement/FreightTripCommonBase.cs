/*
 * Holds a freight trip's stored scalar data: capacity and flags, PostgreSQL geometry and jsonb
 * columns, scheduling times, message-routing fields, workflow and approval state, sync counters,
 * and audit ids. Related records appear only as Guid keys, which FreightTripCommon pairs with
 * navigations. Initializers fix a new object's starting state, including open-ended end and
 * expiry, zero delay, pending certification and not approved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public abstract class FreightTripCommonBase : MainSubCategoryBaseEntity, IFreightTrip
{
    /// <summary>
    /// Every instance reads back 40314. The empty setter discards any assigned value, so writes
    /// from a mapper or deserializer have no effect.
    /// </summary>
    public override int ConsentKey { get => 40314; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? FreightPreferenceId { get; set; }

    /// <summary>
    /// These nullable flags start as false but still accept null, so readers must handle null
    /// separately from false.
    /// </summary>
    public bool? IsWeekend { get; set; } = false;

    public bool? IsGroup { get; set; } = false;

    public bool? IsAllowedLuggage { get; set; } = false;

    public bool? IsBookedLuggage { get; set; } = false;

    public int MaxAttendees { get; set; }

    public int MinAttendees { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; } = InfographicType.None;

    public bool? IsObjectScheduler { get; set; } = false;

    public bool? IsRecurring { get; set; } = false;

    /// <summary>
    /// These Npgsql geometric types map to PostgreSQL's native polygon, point and line-segment
    /// columns. All stay null unless assigned.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    public decimal? GeoLocalRadius { get; set; }

    public NpgsqlPoint? CenterPoint { get; set; }

    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// With jsonb, PostgreSQL parses the string on write, so it must be valid JSON or the insert or
    /// update fails.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; } = DateTime.UtcNow;

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; } = DateTime.MaxValue;

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; } = TimeSpan.MaxValue;

    public string? HLCTimeZone { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; } = TimeSpan.Zero;

    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    // NOTE: FlexData Import Export used from MassTransit
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; } = 0;

    public string? ReplyToQueue { get; set; } // The Name of the quuee

    public bool? IsPersisted { get; set; } = true;

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } = DateTime.MaxValue;

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; } = 0;

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; } = Certification.Pending;

    public bool? IsRequisite { get; set; } = true;

    public bool? IsApproved { get; set; } = false;

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// The database generates both values on insert. The initializer does not decide what is
    /// stored, and the stored numbers are known only after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; } = false;

    public DateTime Timestamp { get; set; } = DateTime.UtcNow;

    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = true;

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

}
