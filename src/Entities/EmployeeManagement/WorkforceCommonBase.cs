/*
 * Declares the scalar columns shared by the workforce entity and its Dto, ShortDto and Model
 * classes. It mirrors the player base in routing, correlation, status, approval, sync and audit
 * fields. It drops the personal, timing and user-link fields and adds skill and experience fields.
 * All foreign ids are nullable Guids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public abstract class WorkforceCommonBase : MainSubCategoryBaseEntity, IKey, IWorkForce
{
    #region Common Attributes

    /// <summary>
    /// The getter always returns a fixed constant, distinct from the player and relationship keys.
    /// The setter ignores assigned values.
    /// </summary>
    public override int ConsentKey
    {
        get => 30123;
        set { }
    }

    #endregion

    #region WorkForce Attributes

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? SkillBridgeId { get; set; }

    /// <summary>
    /// A plain int with no default beyond zero, and nothing here relates it to SkillBridgeId.
    /// </summary>
    public int SkillSequence { get; set; }

    public bool? IsFieldForce { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public int TrustRating { get; set; }

    public int YearsOfExperience { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion


    #region Proposer/Transaction Details

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    /// <summary>
    /// The column is stored as PostgreSQL jsonb, so only valid JSON text can be saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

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

    #endregion

    #region Status Auditing

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Synchronization

    /// <summary>
    /// Version and SyncId are flagged store-generated on insert, so the database supplies their
    /// stored values.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public DateTime Timestamp { get; set; }

    #endregion

    #region AuditTrail

    /// <summary>
    /// Only employee and employer audit ids exist here; no user-based audit ids are declared.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
