using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

/// <summary>
/// Unlike the continent and country bases, this also implements IBaseTracker and IUserBase and
/// carries time and location data.
/// </summary>
public abstract class CyclewayCommonBase : MainSubCategoryBaseEntity,
    ICycleway, IBaseTracker, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    //#region General Characteristics

    public override int ConsentKey { get => 60710; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Stored as a PostgreSQL polygon; null means no plan recorded.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    [Column(TypeName = "jsonb")] public string? AdministrativeData { get; set; } = null!;

    //#endregion General Characteristics

    //#region Consents

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    //#endregion Consents

    //#region Time Management

    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

    /// <summary>
    /// The timestamptz hint is on a TimeSpan; Npgsql maps TimeSpan to interval by its own type.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }

    public string? HLCTimeZone { get; set; }

    /// <summary>
    /// Same as TimeDuration: a TimeSpan, stored by Npgsql as an interval.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; }

    //#endregion Time Management

    //#region Location Management

    [Column(TypeName = "jsonb")] public string? Route { get; set; }

    // could be a common location or relative to the country or region
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Holds a segment, its two end points, rather than a numeric length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    //#endregion Location Management

    //#region Flex Data for User/Org-specific details

    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }

    //#endregion Flex Data for User/Org-specific details

    //#region Mass Transit:
    //https://masstransit.io/documentation/configuration
    //#endregion

    //#region Providing information about a feature.

    // Tracing an Activity
    //
    // #region Correlations and Tracking
    // These properties are used for tracking message flows and correlating events
    public string? ExchangeName { get; set; } // more generalized and not specific to domain objects or entities
    public string? RoutingKey { get; set; }

    /// <summary>
    ///     This is where we store serialized key-value pairs representing the message headers.
    ///     These headers typically contain metadata about the message, such as routing info, correlation IDs, etc.
    /// </summary>
    public string? Headers { get; set; }

    public string? MessageType { get; set; }
    public int? Priority { get; set; }

    /// <summary>
    ///     Used for direct reply scenarios, where the consumer specifies a response queue.
    /// </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary>
    ///     Whether the message is durable and persistent.
    /// </summary>
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    // Aspect of a Feature as "Accounting".
    //
    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; } // StackTraceId

    // Aspect of a feature as "Tracking".
    //
    // columns for both primitive data (&) metadata (Activity)
    public Guid? ActionId { get; set; }

    //https://masstransit.io/advanced/sagas/tracing#stateful-consumer-spans
    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    // #endregion Correlations and Tracking

    //#region Status (Finalization/Operation)

    // Type of Status (Complete/Incomplete) of a feature:
    //URI business processes: https://schema.org/docs/actions.html (Filling forms)
    public int CurrentState { get; set; }

    // Will be WaitingForApproval (requires Approval), Committed (didn't require Approval), Rejected, Canceled
    public Guid? CurrentStatusId { get; set; }

    // Type of Communication Status (Error/Success) of a feature:
    public Guid? CurrentCommStatusId { get; set; }

    //https://masstransit.io/advanced/audit-stores/specification
    public Certification Certification { get; set; }

    //#endregion Status (Finalization/Operation)

    //#region Approbation

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }


    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }
    //#endregion Approbation

    //#region System Sync
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Database-generated like Version; values set in code are not written on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, so an unset value is stored as DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    //#endregion System Sync

    //#region Management (CRUD)
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    //#endregion Management (CRUD)
}
