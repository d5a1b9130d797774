/*
 * Holds the columns shared by every TravelPool shape: the entity, DTO, model and short DTO all
 * derive from it, so a field added here appears in all four. It covers pool settings, consent
 * keys, Npgsql geometric and JSON-text columns, timing, message-routing fields, state-machine
 * keys, approval, sync counters and audit keys. ConsentKey is overridden with a fixed number and a
 * setter that discards any assigned value, so every instance reports the same key.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

/// <summary>
/// Definition of the TravelPool class base representation
/// </summary>
public abstract class TravelPoolCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, ITravelPool
{
    //- constructor(s)/destructor -------------------------------------------------

    protected TravelPoolCommonBase() : base()
    {
    }

    //- property(ies) ------------------------------------------------------------

    public override int ConsentKey { get { return 19403; } set { } }

    #region (main)-property(ies)

    /// <summary>
    /// Nullable Guid keys like this one back the navigations in TravelPoolCommon; null means no
    /// related row.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? TravelRouteId { get; set; }
    /// <summary>
    /// Nullable bools keep three states, so null (not set) stays distinct from false.
    /// </summary>
    public bool? IsTransitHub { get; set; }
    public Boolean? IsLocationTracking { get; set; }
    /// <summary>
    /// Both limits are non-nullable and default to 0 when not set; nothing in this class checks
    /// that MinAttendees is at most MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public bool? IsPublicTransport { get; set; }    //-- such as PoolDrive(s), Subway(s), Bus(es)
    public bool? IsVanpool { get; set; }  //-- such as PoolBanquet, PoolRide(s)
    #endregion (main)-property(ies)

    #region (text|meta|JSON-text)-property(ies)

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Mapped as a PostgreSQL jsonb column, so the string must be valid JSON or the database
    /// rejects the write; ExtendedData below uses the same mapping.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// NpgsqlPoint is the PostgreSQL point type, an (x, y) pair of doubles; each of the three
    /// points is optional.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// NpgsqlLSeg holds a line segment between two points, not a single number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// StartDateTime is non-nullable, so an unset value is DateTime.MinValue, while EndDateTime may
    /// be null.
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

    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion (text|meta|JSON-text)-property(ies)

    #region (mass transit)-property(ies)

    /// <summary>
    /// Message-routing settings are kept as plain strings; Headers is one string rather than a
    /// key-value collection.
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
    #endregion (mass transit)-property(ies)

    #region (state)-machine-property(ies)

    public int? AccountingKey { get; set; }

    /// <summary>
    /// These identifiers have no navigation, unlike ActionId, EventId, ActivityId and ContractId
    /// below, which back references in TravelPoolCommon.
    /// </summary>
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

    #endregion (state)-machine-property(ies)
    #region (common)-attribute-property(ies)

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion (common)-attribute-property(ies)

    #region (data-synchronism)-property(ies)

    /// <summary>
    /// With Identity generation, the database assigns Version when a row is inserted with the
    /// default 0, and EF Core reads the value back after saving; SyncId follows the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public Boolean IsDownload { get; set; }

    public Boolean IsDeltaServe { get; set; }

    #endregion (data-synchronism)-property(ies)

    #region (user)-property(ies)

    /// <summary>
    /// Audit keys for the user, employee and employer behind creation and modification, each
    /// backing a matching navigation in TravelPoolCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion (user)-property(ies)
}
