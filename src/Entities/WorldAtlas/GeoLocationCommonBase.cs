using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

/// <summary>
/// Shared columns for a geographic location: map point, postcode and built asset links, consent,
/// routing, workflow, approval, sync and audit fields, with no navigations.
/// </summary>
public abstract class GeoLocationCommonBase : MainSubCategoryBaseEntity, IGeoLocation
{
    //MainBaseEntity Reference Concretions
    // There is a fix id, however, in this case the consent must be updated
    [NotMapped] public override int ConsentKey{ get => 60705; set {} }

    //TransitPath Reference Concretions
    public new Guid? SubcategoryTypeId{ get; set; }
    /// <summary>
    /// Continent, country and subdivision ids form the administrative path; each is nullable, so a
    /// location may attach at any level.
    /// </summary>
    public Guid? ContinentId{ get; set; }
    public Guid? CountryId{ get; set; }
    public Guid? SubdivisionId{ get; set; }
    public Guid? GeoNameId{ get; set; }
    /// <summary>
    /// Links to a UPRN record; GeoLocationCommon maps the navigation.
    /// </summary>
    public Guid? UPRNId{ get; set; }
    [DataType("timestamptz")] public DateTimeOffset? UTCTimeOffsets{ get; set; }
    /// <summary>
    /// Self-reference building a location tree; IsFinalNode marks a leaf.
    /// </summary>
    public Guid? ParentGeoLocationId{ get; set; }
    public bool? IsFinalNode{ get; set; }
    //GeoLocationSpecific
    public string MetroCode{ get; set; } 
    // Radius is in meters
    // Point is the longitude (X) and latitude (Y)
    public NpgsqlPoint? GeoPoint{ get; set; }
    /// <summary>
    /// Radius around GeoPoint in meters; null leaves the point with no area.
    /// </summary>
    public int? GeoPointRadius{ get; set; }
    public bool? IsCapital{ get; set; }
    public bool? IsEuropeanUnion{ get; set; }
    /// <summary>
    /// Postcode and built asset each pair a consent id with an entity id, and only the consent ids
    /// get navigations in GeoLocationCommon.
    /// </summary>
    public Guid? PostcodeConsentId{ get; set; }
    public Guid? PostcodeId{ get; set; }
    public Guid? BuiltAssetConsentId{ get; set; }
    public Guid? BuiltAssetId{ get; set; }
    public bool? IsBuiltAssetAmenity{ get; set; }
    public bool? IsBuiltAssetLeisure{ get; set; }
    public bool? IsBuiltAssetHistory{ get; set; }
    public string ImagePath{ get; set; } 
    public string Icon{ get; set; } 
    public InfographicType Infographic{ get; set; }
    
    //NavigationConsentPath Reference Concretions
    public Guid? PrivacyPolicyId{ get; set; }
    public Guid? ProposerConsentId{ get; set; }
    public Guid? ProposerId{ get; set; }
    public Guid? TransactionConsentId{ get; set; }
    public Guid? TransactionId{ get; set; }
    public Guid? ObjectConsentId{ get; set; }
    public Guid? ObjectId{ get; set; }
    //Postgres JSONB data type allows for custom object
    [Column(TypeName = "jsonb")]
    public string ExtendedData{ get; set; }
    
    // MassTransitRoute Reference Concretions
    public string ExchangeName{ get; set; }
    public string RoutingKey{ get; set; }
    public string Headers{ get; set; }
    public string MessageType{ get; set; }
    public int? Priority{ get; set; }
    public string ReplyToQueue{ get; set; }
    public bool? IsPersisted{ get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime{ get; set; }
    //The Accounting Key is a placeholder to be able to trace who activated the event
    public int? AccountingKey{ get; set; }

    //CorrelationBase Reference Concretions
    //When an action impacts more than one table, the CorrelationId indicates the correlation
    public Guid? ParentCorrelationId{ get; set; }
    public Guid? CorrelationId{ get; set; }
    public Guid? TrackingNumber{ get; set; }

    //StateManagementPath Reference Concretions
    public Guid? ActionId{ get; set; }
    public Guid? EventId{ get; set; }
    public Guid? ActivityId{ get; set; }
    public Guid? ContractId{ get; set; }
    /// <summary>
    /// Plain int, not nullable, so a new record starts at state 0.
    /// </summary>
    public int CurrentState{ get; set; }
    public Guid? CurrentStatusId{ get; set; }
    public Guid? CurrentCommStatusId{ get; set; }
    public Certification Certification{ get; set; }
    //ApprobationBase Reference Concretions
    public bool? IsRequisite{ get; set; }
    public bool? IsApproved{ get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn{ get; set; }
    public Guid? ApprovedByEmployeeId{ get; set; }
    public Guid? ApprovedByEmployerId{ get; set; }

    //DataSynchronization Reference Concretions
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version{ get; set; }
    /// <summary>
    /// Version and SyncId are database generated identities, so values set in code are not what
    /// gets stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId{ get; set; }
    /// <summary>
    /// False unless set, so a record is not broadcast by default.
    /// </summary>
    public bool IsBroadcast{ get; set; } = false;
    public DateTime Timestamp{ get; set; }
    public bool IsDownload{ get; set; }
    public bool IsDeltaServe{ get; set; }

    //UserBase Reference Concretions
    public Guid? CreatedByUserId{ get; set; }
    public Guid? ModifiedByUserId{ get; set; }

    //EmployeeBase Reference Concretions
    public Guid? CreatedByEmployeeId{ get; set; }
    public Guid? CreatedByEmployerId{ get; set; }
    public Guid? ModifiedByEmployeeId{ get; set; }
    public Guid? ModifiedByEmployerId{ get; set; }
}
