using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

/// <summary>
/// Shared columns for an administrative place name: code, bounding polygon, administrative data,
/// consent, routing, workflow, approval, sync and audit fields.
/// </summary>
public abstract class GeoNameCommonBase : MainSubCategoryBaseEntity, IGeoName
{
    //MainBaseEntity Reference Concretions
    // There is a fix id, however, in this case the consent must be updated
    [NotMapped] public override int ConsentKey{ get => 60703; set {} }

    //TransitPath Reference Concretions
    public new Guid? SubcategoryTypeId{ get; set; }
    /// <summary>
    /// Only continent and country here; names have no subdivision key, unlike locations.
    /// </summary>
    public Guid? ContinentId{ get; set; }
    public Guid? CountryId{ get; set; }
    [DataType("timestamptz")] public DateTimeOffset? UTCTimeOffsets{ get; set; }
    /// <summary>
    /// Self-reference building the place name tree; IsFinalNode marks a leaf.
    /// </summary>
    public Guid? ParentGeoNameId{ get; set; }
    public bool? IsFinalNode{ get; set; }
    // GeoName codes are mainly ISO codes https://unece.org/fileadmin/DAM/cefact/locode/Loc241csv.zip
    public string GeoNameCode{ get; set; } 
    public string MetroCode{ get; set; } 
    /// <summary>
    /// IsCapital and IsEuropeanUnion are nullable, so null means unknown rather than false.
    /// </summary>
    public bool? IsCapital{ get; set; }
    public bool? IsEuropeanUnion{ get; set; }
    public string ImagePath{ get; set; } 
    public string Icon{ get; set; } 
    public InfographicType Infographic{ get; set; }
    //SpacePlan2D is an AABB defining the Lat/Long quad clipped out from the Map
    public NpgsqlPolygon? SpacePlan2D{ get; set; }
    //Postgres JSONB data type allows for custom object
    [Column(TypeName = "jsonb")]
    public string AdministrativeData{ get; set; }
    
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
    /// Plain int, so a new record starts at state 0.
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
    /// Version and SyncId are database generated identities; values assigned in code are not the
    /// stored ones.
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
