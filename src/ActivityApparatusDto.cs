/*
 * Transfer shape for one apparatus attached to an activity. It carries the owner and apparatus
 * consent links, optional linking data, a raw JSON payload, visual asset fields and the creating
 * and modifying users. Its consent key is pinned to ConsentList.ActivityApparatus.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.StatusManager;


namespace Zennovik.Core.Domain;

public class ActivityApparatusDto : Main_SubC_ApprobB_TransS_DSync_EmpBase_Dto
{
    /// <summary>
    /// The setter is empty, so a deserializer or mapper writing ConsentKey has no effect and the
    /// getter still returns the fixed key.
    /// </summary>
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.ActivityApparatus;
        }
        set { }
    }
    public Guid? LinkingId { get; set; }
    public string? LinkingMessage { get; set; }
    public int? LinkingMessageLingoKey { get; set; }
    /// <summary>
    /// default! only silences nullable warnings, so Activity, OwnerConsent and ApparatusConsent
    /// stay null until a mapper fills them.
    /// </summary>
    public ActivityShortDto Activity { get; set; } = default!;
    public Guid ActivityId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public ConsentShortDto OwnerConsent { get; set; } = default!;
    public Guid OwnerConsentId { get; set; }
    public Guid? OwnerId { get; set; }

    public ConsentShortDto ApparatusConsent { get; set; } = default!;
    public Guid ApparatusConsentId { get; set; }
    public Guid ApparatusId { get; set; }
    /// <summary>
    /// Maps to a PostgreSQL jsonb column, so the string must hold valid JSON text when it is
    /// persisted.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Data { get; set; }
    public int NumberOfApparatus { get; set; } = 0;
    public bool IsInstalled { get; set; } = false;
    public bool IsSignal { get; set; } = false;

    //VisualAssetEntity
    public string? ImagePath { get; set; } = string.Empty;
    public string? ICon { get; set; } = string.Empty;
    public InfographicType Infographic { get; set; } = InfographicType.None;
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public string? ActionName { get; set; }
    public string? EventName { get; set; }
    public string? ActivityName { get; set; }
    public string? ContractName { get; set; }
    public UserShortDto? CreatedByUser { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public UserShortDto? ModifiedByUser { get; set; }
    public Guid? ModifiedByUserId { get; set; }
}
