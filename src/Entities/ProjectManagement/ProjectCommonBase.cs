/*
 * Declares the scalar columns shared by every project shape: numbering, scheduling, message
 * routing, correlation and tracking ids, state and status references, approval, synchronization
 * flags and audit ids. It holds no behaviour apart from a fixed ConsentKey. The entity, DTO and
 * model subclasses add navigation properties or nothing at all on top of these columns. Most
 * references are nullable Guid ids, so an unset relationship is null rather than an empty Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public abstract class ProjectCommonBase : MainSubCategoryBaseEntity, IProject
{
    #region Consent
    /// <summary>
    /// The getter always returns 10101 and the setter discards its value, so every project instance
    /// reports the same key whatever is assigned or loaded into it.
    /// </summary>
    public override int ConsentKey { get { return 10101; } set { } }
    #endregion

    #region Foreign Key Ids
    public Guid? SubcategoryTypeId { get; set; }
    #endregion

    #region Basic Information
    /// <summary>
    /// Marked as generated by the database on insert, as are Version and SyncId below, so an
    /// unsaved instance normally holds 0 here until the store supplies the value.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ProjectNo { get; set; }
    public Guid? AdvisorId { get; set; }

    public bool? IsBidding { get; set; }
    [DataType("timestamptz")]
    public DateTime? BiddingLastDate { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    /// <summary>
    /// Both are plain ints that default to 0, and nothing in this class ties one to the other.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } // Enum
    #endregion

    #region BPMN
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    #endregion

    #region Flex Data Route
    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so any non-null value must be valid JSON text or the
    /// database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion

    #region MassTransit Route
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion

    #region Transit Route
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region State Management
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int defaulting to 0, kept alongside nullable ids for the
    /// current status and communication status records.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Transaction Status
    /// <summary>
    /// System.Nullable&lt;bool&gt; is the same type as bool?, so these flags have three states:
    /// true, false and unset.
    /// </summary>
    public System.Nullable<bool> IsAccount { get; set; }
    public System.Nullable<bool> IsGoods { get; set; }
    public System.Nullable<bool> IsService { get; set; }
    public System.Nullable<bool> IsProduct { get; set; }
    public Certification Certification { get; set; }
    public System.Nullable<bool> IsRequisite { get; set; }
    #endregion

    #region Primary Decision Code
    /// <summary>
    /// IsApproved, ApprovedOn and the approver ids are independent nullable fields, and nothing
    /// here sets the date or approver when the flag changes.
    /// </summary>
    public System.Nullable<bool> IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public System.Nullable<Guid> ApprovedByEmployeeId { get; set; }
    public System.Nullable<Guid> ApprovedByEmployerId { get; set; }
    #endregion

    #region Data Synchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    // e.g. Distirbute/DataBroadcast change to original IsOutbox
    public bool IsBroadcast { get; set; }
    // e.g. Requeued on Channel Sealing EntityFrameworkPipe
    public DateTime Timestamp { get; set; }
    // e.g. Initial Bootstrap Pipe then switch to true
    public bool IsDownload { get; set; }
    // e.g. Serving Delta Set to differ from IsDownload.
    // > Required by Mobile/Web API applications where
    // > Subsequent request is required before switch
    // > to IsDownload to true
    public bool IsDeltaServe { get; set; }
    #endregion

    #region User Mandatory
    public System.Nullable<Guid> CreatedByUserId { get; set; }
    public System.Nullable<Guid> ModifiedByUserId { get; set; }
    public System.Nullable<Guid> CreatedByEmployeeId { get; set; }
    public System.Nullable<Guid> CreatedByEmployerId { get; set; }
    public System.Nullable<Guid> ModifiedByEmployeeId { get; set; }
    public System.Nullable<Guid> ModifiedByEmployerId { get; set; }
    #endregion
}
