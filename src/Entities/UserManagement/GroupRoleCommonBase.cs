/*
 * Holds the scalar fields of a group role, which the entity, DTO, model and short DTO inherit.
 * These cover keys of linked records, a time window, message routing data, correlation and
 * tracking ids, state, approval and sync flags. The class is abstract, so it cannot be created
 * directly. The attributes here shape how some columns are stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement;
public abstract class GroupRoleCommonBase : MainSubCategoryBaseEntity, IGroupRole, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    /// <summary>
    /// ConsentKey is fixed at 10774 for every group role. The setter discards any value, so an
    /// assignment by a mapper or deserializer leaves it unchanged.
    /// </summary>
    public override int ConsentKey
    {
        get
        {
            return 10774;
        }
        set { }
    }
    public Guid? SubcategoryTypeId  { get; set; }
    public Guid? RoleId { get; set; }
    public Guid? EmployeeId  { get; set; }
    public string? ImagePath  { get; set; }
    public string? Icon  { get; set; }
    public InfographicType Infographic  { get; set; }
    public Guid? PrivacyPolicyId  { get; set; }
    public Guid? ProposerConsentId  { get; set; }
    public Guid? ProposerId  { get; set; }
    public Guid? TransactionConsentId  { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId  { get; set; }
    public Guid? ObjectId { get; set; }
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration  { get; set; }
    public string? HLCTimeZone  { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay  { get; set; }
    /// <summary>
    /// ExtendedData is stored in a PostgreSQL jsonb column, so when saved it must hold valid JSON
    /// or null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData  { get; set; }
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
    public Guid? TrackingNumber  { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int, so a new instance starts at 0. CurrentStatusId and
    /// CurrentCommStatusId link the status records separately.
    /// </summary>
    public int CurrentState  { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification  { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are marked as generated by the database when a row is inserted, so their
    /// store values are known only after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast  { get; set; }
    /// <summary>
    /// Timestamp is non-nullable and has no default here, so it stays DateTime.MinValue unless it
    /// is set.
    /// </summary>
    public DateTime Timestamp  { get; set; }
    public bool IsDownload  { get; set; }
    public bool IsDeltaServe  { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }    
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
