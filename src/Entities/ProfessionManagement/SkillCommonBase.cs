/*
 * Declares the scalar columns shared by the skill types: a numeric skill code and display data,
 * consent and privacy keys, message routing fields, tracking ids, certification state, sync
 * counters and employee and employer audit ids. It matches ProfessionCommonBase except that it has
 * SkillCode instead of ISCOCode, uses ConsentList.Skill as its consent key, and has no user audit
 * ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Http;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.ProfessionManagement;

public abstract class SkillCommonBase : MainSubCategoryBaseEntity, ISkill
{
    /// <summary>
    /// Reads always return the integer of ConsentList.Skill, and the empty setter drops any
    /// assigned value.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentList.Skill; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Non-nullable, so an unset code is 0.
    /// </summary>
    public int SkillCode { get; set; }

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

    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    /// <summary>
    /// Nullable, so null stays distinct from false. Nothing in this class sets any of the routing
    /// fields above.
    /// </summary>
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    #region Track

    public Guid? ParentCorrelationId
    {
        get;
        set;
    }

    public Guid? CorrelationId
    {
        get;
        set;
    }

    public Guid? TrackingNumber
    {
        get;
        set;
    }

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Stored separately from CurrentStatusId, and nothing here ties the int to the status row.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #region Certification

    /// <summary>
    /// IsApproved and ApprovedOn are set independently, so nothing here forces ApprovedOn to be
    /// filled when IsApproved is true.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Sync

    /// <summary>
    /// Both counters are generated by the database on insert and read back after saving, so new
    /// rows need not set them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
