/*
 * Holds the shared scalar columns of a team invitation, inherited by the entity, DTO, model and
 * short DTO so all four carry the same values. Besides the invitation fields (email, acceptance,
 * team, contact), it holds nullable foreign-key ids and consent owner ids. It also holds message
 * routing fields, correlation and tracking ids, state and approval fields, and database-generated
 * version and sync counters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class TeamInvitationCommonBase : MainSubCategoryBaseEntity, ITeamInvitation, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    #region Properties
    /// <summary>
    /// The getter always returns 10776 and the setter discards its value, so assigning ConsentKey,
    /// for example by a mapper, never changes it.
    /// </summary>
    public override int ConsentKey { get => 10776; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? EmployerId { get; set; }

    public Guid? EmployeeId { get; set; }

    public Guid? TeamId { get; set; }

    /// <summary>
    /// Non-nullable, so an invitation with no number set holds 0.
    /// </summary>
    public int EmployeeNo { get; set; }

    public Guid? ContactId { get; set; }

    public string? EmailInvitation { get; set; }

    /// <summary>
    /// Nullable: null, false and true are three distinct stored values.
    /// </summary>
    public bool? IsInvitationAccepted { get; set; }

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
    /// Mapped to a PostgreSQL jsonb column, so the string must be valid JSON for the database to
    /// accept it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// Message routing fields: exchange, routing key, headers kept as one string, message type,
    /// optional priority, reply queue, persistence flag and expiry.
    /// </summary>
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

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Identity columns: the database generates Version and SyncId on insert and EF reads the
    /// values back into the object.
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
    #endregion
}
