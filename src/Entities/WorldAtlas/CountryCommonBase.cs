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
/// Shared shape for country rows and their DTO and model variants.
/// </summary>
public abstract class CountryCommonBase : MainSubCategoryBaseEntity,
    ICountry, IDataSynchronization, IVersion, IEmployeeBase
{
    //#region General Characteristics

    public override int ConsentKey { get => 60701; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Not nullable, so a country without this value is stored as 0, unlike ISON3 which can be
    /// null.
    /// </summary>
    public int ISON2 { get; set; }

    public int? ISON3 { get; set; }

    public string? ISOA2 { get; set; }

    public string? ISOA3 { get; set; }

    public string? CurrencyCode { get; set; }

    public string? CurrencyName { get; set; }

    /// <summary>
    /// Not nullable, so an unset value is stored as 0.
    /// </summary>
    public decimal CurrencyMinorUnit { get; set; }

    public string? LanguageCode { get; set; }

    public string? LanguageName { get; set; }

    /// <summary>
    /// Null means no figure recorded, which is distinct from zero.
    /// </summary>
    public decimal? POPEST { get; set; }

    public decimal? AreaInkmSquare { get; set; }

    public bool? IsEuropeanUnion { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// The null-forgiving initializer leaves it null; jsonb requires valid JSON when set.
    /// </summary>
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

    /// <summary>
    /// Marked for timestamptz; Npgsql expects UTC values there.
    /// </summary>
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

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, so an unset value is stored as DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    //#endregion

    //#region Management (CRUD)
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    //#endregion Management (CRUD)
}
