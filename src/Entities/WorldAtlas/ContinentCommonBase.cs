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
/// Shared shape for continent rows and their DTO and model variants, so a column added here appears
/// in all of them at once.
/// </summary>
public abstract class ContinentCommonBase : MainSubCategoryBaseEntity,
    IContinent, IDataSynchronization, IVersion, IEmployeeBase
{
    //#region General Characteristics

    public override int ConsentKey { get => 60700; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    public string ContinentAlpha2Code { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL polygon through Npgsql; null means no outline has been recorded.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// The null-forgiving initializer leaves the value null; the jsonb column type means content
    /// must be valid JSON or the insert fails.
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
    /// Marked for timestamptz, so the stored value is an absolute instant; Npgsql expects UTC
    /// there.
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
    /// Not nullable, so an unset value is persisted as DateTime.MinValue rather than null.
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
