/*
 * Defines the routing slip detail record in the same four shapes as the itinerary: an abstract
 * base of scalar columns, a persisted entity with navigations, a full DTO, and a short DTO and
 * model that add nothing. Each detail can point at an itinerary, a parent itinerary and a parent
 * event. It also carries its own fixed ConsentKey, scheduling times, message routing fields,
 * correlation ids and approval data. Compared with the itinerary base it has no calendar,
 * recurrence, link or product-flag fields and no app-user audit ids. The entity ties navigations
 * to the base ids by name through ForeignKey attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement;

public abstract class RoutingSlipDetailCommonBase : MainSubCategoryBaseEntity, IRoutingSlipDetail
{
    /// <summary>
    /// This constant differs from the itinerary's, and the empty setter ignores any assigned value,
    /// so every detail reports the same key.
    /// </summary>
    public override int ConsentKey
    {
        get => 29209;
        set { }
    }

    public Guid? SubcategoryTypeId { get; set; } // SubCategoryTypeId
    /// <summary>
    /// ParentItineraryId and ItineraryId are separate optional links to itineraries; nothing here
    /// requires them to differ or to be set together.
    /// </summary>
    public Guid? ParentItineraryId { get; set; } // ItineraryId -> Ensures that an Event has a sequential entry only
    public Guid? ItineraryId { get; set; } // ItineraryId -> Ensures that an Event has a sequential entry only
    public Guid? ParentEventId { get; set; } // ItineraryId -> Ensures that an Event has a sequential entry only
    /// <summary>
    /// Plain optional string; nothing in this class sets or derives it.
    /// </summary>
    public string? PreselectedValue { get; set; } // An option is Preselected if the role is owned by this Contractee Employee
    /// <summary>
    /// A non-nullable enum, so an unset detail holds the enum's default value rather than null.
    /// </summary>
    public OnActivityCompletion OnActivityCompletion { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId
    public Guid? ProposerConsentId { get; set; } // ConsentId
    public Guid? ProposerId { get; set; } // ScheduleCorrelationId
    public Guid? TransactionConsentId { get; set; } // ConsentId
    public Guid? TransactionId { get; set; } // ScheduleCorrelationId
    public Guid? ObjectConsentId { get; set; } // ConsentId
    public Guid? ObjectId { get; set; } // ScheduleCorrelationId
    /// <summary>
    /// An unset StartDateTime holds DateTime.MinValue. Nothing here checks that EndDateTime follows
    /// it or agrees with TimeDuration.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; } // Time to travel from Last check to this one
    /// <summary>
    /// Typed jsonb, so the database parses this string on write and rejects text that is not valid
    /// JSON.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; } //MessageHeaders
    public string? MessageType { get; set; } // Like the event bus aggregate type
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; } //DurabilityMode
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; } // Like the kafka payment gateway active instance
    public Guid? ParentCorrelationId { get; set; } // CorrelationId
    public Guid? CorrelationId { get; set; } // CorrelationId
    public Guid? TrackingNumber { get; set; } // ParentCorrelationId
    public Guid? ActionId { get; set; } // ActionId
    public Guid? EventId { get; set; } // EventId
    public Guid? ActivityId { get; set; } // ActivityId
    public Guid? ContractId { get; set; } // ContractId
    /// <summary>
    /// As in the itinerary base, CurrentState is a non-nullable int that starts at 0 until
    /// assigned.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; } // Status class (PlannedStatus, DueStatus, etc...)
    public Guid? CurrentCommStatusId { get; set; } // CommStatus class - NotSent, Inbox, IsSent, HasBeenRead    
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// The approval flag, time and approver ids are set independently; none is filled or cleared
    /// when another changes.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; } 
    // Processing fields
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    /// <summary>
    /// Version and SyncId are both marked DatabaseGenerated Identity, so the database supplies
    /// their values when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    /// <summary>
    /// Only employee and employer audit ids exist here; unlike the itinerary base there are no
    /// app-user ids or navigations.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; } // Employee class
    public Guid? CreatedByEmployerId { get; set; } // Employer class
    public Guid? ModifiedByEmployeeId { get; set; } // Employee class
    public Guid? ModifiedByEmployerId { get; set; } // Employer class
}

/// <summary>
/// Each navigation is bound to a base id through nameof, so renaming the id keeps both in step.
/// SubCategoryId comes from the inherited base entity, and all navigations are nullable interfaces.
/// </summary>
public class RoutingSlipDetailCommon : RoutingSlipDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))] public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))] public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// ParentItinerary and Itinerary both lead to IItinerary through two different foreign keys, so
    /// one detail can reference two distinct itineraries.
    /// </summary>
    [ForeignKey(nameof(ParentItineraryId))]
    public IItinerary? ParentItinerary { get; set; }

    [ForeignKey(nameof(ItineraryId))] public IItinerary? Itinerary { get; set; }

    /// <summary>
    /// ParentEvent and Event both target IEvent, through ParentEventId and EventId respectively.
    /// </summary>
    [ForeignKey(nameof(ParentEventId))] public IEvent? ParentEvent { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))] public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))] public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))] public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))] public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))] public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))] public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))] public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))] public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Mirrors RoutingSlipDetailCommon with short DTOs in place of interface navigations under the same
/// names. Both itinerary links use ItineraryCommonShortDto, which brings that itinerary's Activity
/// and activity list along.
/// </summary>
public class RoutingSlipDetailCommonDto : RoutingSlipDetailCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public ItineraryCommonShortDto? ParentItinerary { get; set; }
    public ItineraryCommonShortDto? Itinerary { get; set; }
    public EventCommonShortDto? ParentEvent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

// Short Dto
public class RoutingSlipDetailCommonShortDto : RoutingSlipDetailCommonBase
{
}

/// <summary>
/// Adds no members; like the short DTO above, it exposes only the inherited scalar columns and the
/// fixed ConsentKey.
/// </summary>
public class RoutingSlipDetailCommonModel : RoutingSlipDetailCommonBase
{
}
