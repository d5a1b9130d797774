/*
 * Abstract base for accounting-head records, extending MainSubCategoryBaseEntity and implementing
 * IAccountingHead with scalar members only. It holds nullable Guid ids of related consents,
 * actions, statuses and people, message-routing fields, approval and audit fields, and two decimal
 * proposer balances. No navigation properties are declared, so subclasses must add any. ConsentKey
 * is pinned to a constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccountManagement;

public abstract class AccountingHeadCommonBase : MainSubCategoryBaseEntity, IAccountingHead
{
    /// <summary>
    /// The getter always returns 70006 and the empty setter discards any value written to it, so
    /// every instance of every subclass reports the same key, whatever a caller or mapper assigns.
    /// </summary>
    public override int ConsentKey { set { } get => 70006; }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? ProposerAccountId { get; set; }
    /// <summary>
    /// Both balances are non-nullable decimals, so a new instance starts at 0 for each rather than
    /// null.
    /// </summary>
    public decimal ProposerLedgerBalance { get; set; }
    public decimal ProposerRunningBalance { get; set; }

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
    /// Stored in a PostgreSQL jsonb column. The property only holds the raw text and does no JSON
    /// parsing or checking itself.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Carries a timestamptz data-type annotation, as ApprovedOn does below.
    /// </summary>
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Starts at 0 on a new instance, while the nullable status ids beside it start null.
    /// </summary>
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked as generated by the database when the row is inserted. SyncId below carries the same
    /// marking.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
