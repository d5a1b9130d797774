/*
 * Declares every scalar column of the player record and the interfaces it satisfies. The concrete
 * entity and its Dto, ShortDto and Model classes all derive from it, so all four share these
 * properties. The fields fall into groups: player attributes, proposer and transaction ids,
 * timing, a jsonb extension column, message routing, correlation, status, approval,
 * synchronisation and audit. Most references are nullable Guids, so they may be left unset.
 * UserId, PlayerNo, Version and SyncId are not nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.ClientManagement;

public abstract class PlayerCommonBase : MainSubCategoryBaseEntity, IKey, IPlayer
{
    #region Common Attributes

    /// <summary>
    /// The getter always returns the same constant and the setter discards its value. Every player
    /// instance reports the same key whatever a mapper or deserializer assigns.
    /// </summary>
    public override int ConsentKey
    {
        get => 10803;
        set { }
    }

    #endregion

    #region User FK linking to AspNetUsers table

    /// <summary>
    /// Gets or sets the id of the associated User entity
    /// This is the link with AspNetUsers
    /// </summary>
    public Guid UserId { get; set; }
  
    #endregion

    #region Player Attributes

    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// This is marked store-generated on insert, so its stored value comes from the database, not
    /// from code that builds the entity.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int PlayerNo { get; set; }

    public int MaxAttendees { get; set; }

    public int MinAttendees { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    [DataType("timestamptz")]
    public DateTime? DateOfBirth { get; set; }

    /// <summary>
    /// Age is stored as its own value. Nothing in this class computes it from DateOfBirth, so
    /// whoever sets one must keep the other in step.
    /// </summary>
    public int Age { get; set; }

    public int Height { get; set; }

    public int Weight { get; set; }

    public Guid? NationalityId { get; set; }

    public int PlayerRating { get; set; }

    public string? Position { get; set; }

    public bool? IsTeam { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region Proposer and Transaction Details

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    #endregion

    #region Time Attributes

    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    public string? HLCTimeZone { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    #endregion

    #region FlexData Attributes

    /// <summary>
    /// The column type is PostgreSQL jsonb, so the string must be valid JSON or the database will
    /// reject the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    #endregion

    #region Transit Routing Attributes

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

    #endregion

    #region Correlation Attributes

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    #endregion

    #region TransactionStatus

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
    /// Version and SyncId are also marked store-generated on insert, alongside PlayerNo.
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
    /// The user-based and employee/employer-based audit ids are independent and nullable, matching
    /// the paired navigations on PlayerCommon.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
