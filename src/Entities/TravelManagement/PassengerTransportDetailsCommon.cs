/*
 * Describes the details of a passenger transport as an abstract base of scalar columns and foreign
 * key ids, plus an entity that adds interface-typed navigations. The details cover a booking,
 * pick-up and drop-off branches, insurance and a checklist form. They also hold a time window with
 * duration and delay, and slot and shift counts. Alongside these sit the same consent, state,
 * approval, synchronization and audit fields as the transport record. Each navigation in
 * PassengerTransportDetailCommon is bound to its id by a ForeignKey attribute whose string must
 * match the id name.
 */
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zennovik.Core.Domain.Entities.TravelManagement;

#region Main

/* ********************************************* Main Tables ********************************************/

public abstract class PassengerTransportDetailCommonBase : MainSubCategoryBaseEntity, IPassengerTransportDetail
{
    /// <summary>
    /// Protected, so instances come only from derived types.
    /// </summary>
    protected PassengerTransportDetailCommonBase() { }
    /// <summary>
    /// Always reports 40409 and ignores assignments, giving detail records a fixed key distinct
    /// from the transport record's 40408.
    /// </summary>
    public override int ConsentKey { get => 40409; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The booking id is optional, as are the other related-record ids below.
    /// </summary>
    public Guid? BusinessDiaryBookingId { get; set; }
    /// <summary>
    /// Pick-up and drop-off are separate branch ids; they may name the same branch or be null
    /// independently.
    /// </summary>
    public Guid? PickUpBranchId { get; set; }
    public Guid? DropOffBranchId { get; set; }
    public Guid? InsuranceId { get; set; }
    public Guid? ChecklistFormId { get; set; }
    /// <summary>
    /// Both default to 0 when not assigned.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? ImagePath { get; set; } = null;
    public string? Icon { get; set; } = null;
    public InfographicType Infographic { get; set; }

    //Privacy Policies
    public Guid? PrivacyPolicyId { get; set; }

    // Proposer Consent

    public Guid? ProposerConsentId { get; set; } = null;
    public Guid? ProposerId { get; set; }

    // Transaction Consent

    public Guid? TransactionConsentId { get; set; } = null;
    public Guid? TransactionId { get; set; }

    // Subscriber Consent

    public Guid? ObjectConsentId { get; set; } = null;

    public Guid? ObjectId { get; set; }

    // Time Duration

    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

    /// <summary>
    /// The start is non-nullable and defaults to DateTime.MinValue if unset, while the end stays
    /// null until assigned.
    /// </summary>
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; } = null;

    /// <summary>
    /// Stored on its own rather than computed from the start and end times, so callers must set it
    /// themselves.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; } = null;

    // Time

    public string? HLCTimeZone { get; set; }

    // Passenger
    public int? NumberOfSlots { get; set; } = null;
    /// <summary>
    /// Slot and shift counts start null rather than 0, so "not set" stays distinct from zero.
    /// </summary>
    public int? NumberOfShifts { get; set; } = null;
    /// <summary>
    /// Optional delay held as a TimeSpan, null until assigned.
    /// </summary>
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; } = null;
    /* ********************************************* Extention ********************************************/

    /* ************ Flex Data Route - IFlexDataRoute *****/ [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    /* ************ Transit Route - ITransitRoute ********/ public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /* ************ Mass Transit Route - IMassTransitRoute ********/ public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    /* ************ Tracking Number - ITrackingNumber ****/ public int? AccountingKey { get; set; }
    /* ************ Correlation - ICorrelation ***********/ public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    /* ************ Track - ITrack ***********************/ public Guid? TrackingNumber { get; set; }
    /* ************ State Full - IStateFul ***************/

    public Guid? ActionId { get; set; } = null;
    public Guid? EventId { get; set; } = null;
    public Guid? ActivityId { get; set; } = null;
    public Guid? ContractId { get; set; } = null;
    /// <summary>
    /// Int state kept beside the status ids; defaults to 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; } = null;
    public Guid? CurrentCommStatusId { get; set; } = null;
    /* ************ Transaction Status - ITransactionStatus ***************/

    public Certification Certification { get; set; } = Certification.CertificationPoint0;
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; } = null;
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; } = null;
    public Guid? ApprovedByEmployerId { get; set; } = null;

    /* ************ Data Synchronization - IDataSynchronization *****/ [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; } = 1;
    /// <summary>
    /// Generated by the database on insert; a new, unsaved instance holds 1.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; } = 1;
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// UTC construction time, replaced by the stored value when the record is loaded.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// Downloads default on; broadcast and delta serving default off.
    /// </summary>
    public bool IsDownload { get; set; } = true;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Creator and modifier are each recorded at user, employee and employer level.
    /// </summary>
    public Guid? CreatedByUserId { get; set; } = null;
    public Guid? ModifiedByUserId { get; set; } = null;
    public Guid? CreatedByEmployeeId { get; set; } = null;
    public Guid? CreatedByEmployerId { get; set; } = null;
    public Guid? ModifiedByEmployeeId { get; set; } = null;
    public Guid? ModifiedByEmployerId { get; set; } = null;

    /* ********************************************* Dependent Child Tables ********************************************/

}

/// <summary>
/// Adds one navigation per id except the proposer, transaction and object ids, which have no
/// navigation here.
/// </summary>
public class PassengerTransportDetailCommon : PassengerTransportDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; } = null;

    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }

    [ForeignKey("BusinessDiaryBookingId")] public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

    /// <summary>
    /// Two navigations to the same branch type, told apart only by their keys.
    /// </summary>
    [ForeignKey("PickUpBranchId")] public IBranch? PickUpBranch { get; set; }
    [ForeignKey("DropOffBranchId")] public IBranch? DropOffBranch { get; set; }
    [ForeignKey("InsuranceId")] public IInsurance? Insurance { get; set; }
    /// <summary>
    /// Named ChecklistForm but typed as the general IForm.
    /// </summary>
    [ForeignKey("ChecklistFormId")] public IForm? ChecklistForm { get; set; }
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    [ForeignKey("EventId")] public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")] public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
    /* ************ Transaction Status - ITransactionStatus ***************/

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; } = null;
    /// <summary>
    /// The approving employee and employer are separate links and can both be set.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; } = null;

    /// <summary>
    /// Audit navigations matching the six creator and modifier ids.
    /// </summary>
    [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

}
#endregion
