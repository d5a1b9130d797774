/*
 * Declares the stored columns shared by the waterway entity, its DTOs and its models, so a column
 * added here appears in each of them. The columns cover a fixed consent key, categorisation and
 * display fields, PostgreSQL geometric and jsonb columns, timing, message routing, correlation,
 * state, approval, sync counters and author keys. Nullable context is disabled, so string
 * properties may hold null without warnings, while value types are optional only where marked with
 * ?.
 */
#nullable disable

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public abstract class WaterwayCommonBase : MainSubCategoryBaseEntity, IWaterway
{
    /// <summary>
    /// Reads always return the same fixed constant and the setter discards its value, so the key
    /// cannot change per instance, whether set in code or by mapping.
    /// </summary>
    public override int ConsentKey { get => 60714; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Npgsql maps NpgsqlPolygon to a PostgreSQL polygon column; null leaves the plan unset.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// A jsonb column makes PostgreSQL parse the string on write, so text that is not valid JSON is
    /// rejected by the database; null is allowed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string  AdministrativeData { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    #region Hybrid Logical Clock (HLC) Timing Properties
    /// <summary>
    /// start date-time in HLC (highly accurate global timestamp)
    /// </summary>
    [DataType("timestamptz")]
    public DateTime  StartDateTime { get; set; }
    /// <summary>
    /// end date-time in HLC (highly accurate global timestamp)
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    /// <summary>
    /// Duration from start to end
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    /// <summary>
    /// represents optional time zone (e.g., UTC+3)
    /// </summary>
    public string HLCTimeZone { get; set; }
    /// <summary>
    /// ideal delay between start and end (simulation/analysis)
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    #endregion

    /// <summary>
    /// Actual geospatial route
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }

    #region GeoSpatial Properties
    /// <summary>
    /// Starting point (lat, long, era)
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Current point (lat, long, era)
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }
    /// <summary>
    /// Ending point (lat, long, era)
    /// </summary>
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Total distance/path (line segment)
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    /// <summary>
    /// Spatial/geo coordinates (geoLoc, locale)
    /// </summary>
    public Guid? GeoLocationId { get; set; }
    #endregion

    #region Drop-In Properties for DataFlowRoute
    /// <summary>
    /// Like AdministrativeData, ExtendedData must be valid JSON or null because of its jsonb
    /// column; the routing strings below have no format checked here.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string  ExtendedData { get; set; }
    public string  ExchangeName { get; set; }
    public string  RoutingKey { get; set; }
    public string  Headers { get; set; }
    public string  MessageType { get; set; }
    /// <summary>
    /// Priority, IsPersisted and ExpirationTime are nullable, so an unset value differs from zero,
    /// false or a default date.
    /// </summary>
    public int?  Priority { get; set; }
    public string  ReplyToQueue { get; set; }
    public  bool?  IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime?  ExpirationTime { get; set; }
    #endregion

    #region Drop-In Properties for Correlation
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    #endregion

    #region Drop-In Properties for States
    /// <summary>
    /// CurrentState is a non-nullable int, so a new record starts at 0 unless it is set; the two
    /// status keys beside it may stay null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Drop-In Properties for Approbation
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region Drop-In Properties for Sync
    /// <summary>
    /// Version and SyncId are marked as database-generated identity columns, so the database
    /// assigns them on insert and EF Core reads the generated values back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp and the three flags are non-nullable, so an unset record carries DateTime.MinValue
    /// and false.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion

     #region Drop-In Properties for common
     public Guid? CreatedByUserId { get; set; }
     public Guid? ModifiedByUserId { get; set; }
     #endregion
     #region Drop-In Properties for Employee

     public Guid? CreatedByEmployeeId { get; set; }
     public Guid? CreatedByEmployerId { get; set; }
     public Guid? ModifiedByEmployeeId { get; set; }
     public Guid? ModifiedByEmployerId { get; set; }
     #endregion
}
