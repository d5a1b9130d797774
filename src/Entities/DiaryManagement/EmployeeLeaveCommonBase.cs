/*
 * Holds the shared column set for employee leave records. It covers per-year allowance and usage
 * durations, consent and location links, message-routing metadata, approval ids and audit ids. The
 * class is abstract and fixes its consent key, so concrete leave types inherit both the columns
 * and the key. Its audit ids cover only employees and employers, with no created-by or modified-by
 * user keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
  public abstract class EmployeeLeaveCommonBase : MainSubCategoryBaseEntity, IEmployeeLeave
  {
    /// <summary>
    /// The getter always returns 90204 and the setter ignores any assigned value. Every leave
    /// record therefore reports this key, whatever is written to it.
    /// </summary>
    public override int ConsentKey { get { return 90204; } set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? EmployerId { get; set; }
    /// <summary>
    /// These are non-nullable, so a leave row without an employee number or year stores 0.
    /// </summary>
    public int EmployeeNo { get; set; }
    public int Year { get; set; }

    /// <summary>
    /// Allowance, usage and totals are stored as six separate nullable spans, and none is derived
    /// from another. For example, TotalTakenLeaves is not computed from TakenNumberOfDays, so
    /// writers must keep them consistent. Null means not set, as distinct from TimeSpan.Zero.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfHours { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfHours { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TotalAllowedLeaves { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TotalTakenLeaves { get; set; }
    public bool? IsSelfEmployeeLeave { get; set; }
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
    /// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON text or the write
    /// fails.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    /// <summary>
    /// Each point holds one (X, Y) pair. Distance is a segment between two endpoints, not a number.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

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
    /// The database generates these values on insert. Keeping the default 0 on new objects lets the
    /// database supply them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Creation and modification can each be attributed to an employee, an employer or both,
    /// through four independent keys.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
  }
}
