/*
 * Defines the abstract scalar base for tangible article records. It holds catalogue and barcode
 * data, scale unit, condition, stock counters, consent and party IDs, message-routing fields,
 * approval state and audit IDs. It has no navigation properties, so related records are referenced
 * only by ID. Compared with the stock-detail base, it adds CatalogueId, a single StockQuantity and
 * user-level audit IDs. It has no location, route or timing fields.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StockManagement;

public abstract class TangibleArticleCommonBase : MainSubCategoryBaseEntity, ITangibleArticle
{
    /// <summary>
    /// The getter always returns 20800 and the setter ignores its input, so the key cannot be
    /// changed per instance.
    /// </summary>
    public override int ConsentKey { get => 20800; set { } }
    public Guid? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// Defaults to Guid.Empty instead of null, so a new article references no scale base until one
    /// is set.
    /// </summary>
    public Guid ScaleBaseId { get; set; } = Guid.Empty;

    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }

    public Guid? TangibleArticleConditionId { get; set; }

    /// <summary>
    /// The three counters start at zero as plain int defaults, and no code here derives
    /// StockQuantity from QuantityIn and QuantityOut, so whatever sets them decides how they
    /// relate.
    /// </summary>
    public int QuantityIn { get; set; }
    public int QuantityOut { get; set; }
    public int StockQuantity { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }


    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Stored as PostgreSQL jsonb, so any non-null value must be valid JSON text.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //IFlexDataRoute
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } = null;

    //ITransitRoute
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

    /// <summary>
    /// New articles default to Certification.PLACE, with IsRequisite and IsApproved set to false
    /// rather than null.
    /// </summary>
    public Certification Certification { get; set; } = Certification.PLACE;
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Both Version and SyncId are marked as identity values generated by the database, so values
    /// assigned in code are not the ones stored on insert.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// Audit is recorded at user level as well as employee and employer level, and all six IDs are
    /// optional.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
