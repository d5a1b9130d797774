/*
 * Declares the abstract scalar layer of a game record: keys for sport, age group, level of play
 * and number of players, attendee limits, and a sport code. It also holds the same location,
 * timing, message-routing, approval and audit columns as the apparatus base. It declares no
 * navigation properties, only the Guid keys they would bind to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
public abstract class GameCommonBase : MainSubCategoryBaseEntity, IGame

{

    /// <summary>
    /// The getter always returns this constant for the record type and the setter ignores
    /// assignments.
    /// </summary>
    public override int ConsentKey { get => 20220; set { } }
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The database fills GameNo on insert and EF Core reads it back after saving, so leave it at 0
    /// when adding a game.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int GameNo { get; set; }

    public Guid? SportId { get; set; }

    public Guid? AgeGroupId { get; set; }

    public Guid? LevelOfPlayId { get; set; }

    public Guid? NumberOfPlayerId { get; set; }
    public string SportCode { get; set; }
    /// <summary>
    /// Both limits are non-nullable ints that default to 0, and this class does not check that
    /// MinAttendees stays at or below MaxAttendees.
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
    /// Stored as PostgreSQL jsonb, so the string must be valid JSON for the write to succeed.
    /// ExtendedData below follows the same rule.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is an NpgsqlLSeg, a PostgreSQL line segment between two points, not a numeric
    /// length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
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
    /// CurrentState is a plain non-nullable int with no matching navigation in this class, unlike
    /// the nullable status keys after it.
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
    /// Version and SyncId are both generated by the database on insert, so their values come from
    /// the store, not from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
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
