/*
 * Declares the abstract base of the employment application record. It holds ids linking the
 * application to an employer, department, designation, labour force entry, contact and profession,
 * together with a start time, an optional end time and an acceptance flag. It also repeats the
 * consent, correlation, message-routing, approval and audit fields used by the employer base. Only
 * key values are held here; this file declares no navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public abstract class EmploymentApplicationCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEmploymentApplication
{
    /// <summary>
    /// Fixed at 30118 whatever is assigned, so setting it and reading it back returns 30118.
    /// </summary>
    public override int ConsentKey { get => 30118; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// EmployerId through ContactId, and ProfessionId at the end, are plain nullable ids; none of
    /// them carries a ForeignKey attribute here.
    /// </summary>
    public Guid? EmployerId { get; set; }
    public Guid? DepartmentId { get; set; }
    public Guid? DesignationId { get; set; }
    public Guid? LabourForceId { get; set; }
    public Guid? ContactId { get; set; }
    /// <summary>
    /// Three states: true, false, or null when no decision is stored.
    /// </summary>
    public bool? IsApplicationAccepted { get; set; }
    /// <summary>
    /// The start cannot be null, so an unset start reads as DateTime.MinValue, while EndDateTime
    /// may stay null. Nothing here checks that the end comes after the start.
    /// </summary>
    [DataType("timestamptz")]public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]public DateTime? EndDateTime { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; } //This could be the same as TrackingNumber
    
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Stores ExtendedData as jsonb, so only valid JSON is accepted by the database.
    /// </summary>
    [Column(TypeName = "jsonb")]
    
    public string? ExtendedData { get; set; }
    
    public string ExchangeName { get; set; }
    
    public string RoutingKey { get; set; }
    
    public string Headers { get; set; }
    
    public string MessageType { get; set; }
    
    public int? Priority { get; set; }
    
    public string ReplyToQueue { get; set; }
    
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]public DateTime? ExpirationTime { get; set; }
    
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
    
    public bool? IsApproved { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    
    public Guid? ApprovedByEmployeeId { get; set; }
    
    public Guid? ApprovedByEmployerId { get; set; }
    
    /// <summary>
    /// Version and SyncId are assigned by the database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    
    public bool IsBroadcast { get; set; }
    
    public DateTime Timestamp { get; set; }
    
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    /// <summary>
    /// The same six audit ids as the employer base, with nothing requiring one per action.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
    public Guid? ProfessionId { get; set; }
    
}
