/*
 * Defines the itinerary record in four shapes that share one abstract base of scalar columns: a
 * persisted entity that adds navigation properties, a full DTO, a short DTO and an empty model.
 * The base holds scheduling times, calendar and recurrence fields, message routing fields,
 * correlation ids, approval data and audit ids, and pins ConsentKey to a fixed value. The entity
 * ties each navigation to a foreign-key property of the base by name. The DTO reuses the same
 * navigation names but types them as short DTOs. Nothing here computes values; data moves only
 * through property getters and setters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement;

public abstract class ItineraryCommonBase : MainSubCategoryBaseEntity, IItinerary
{
    /// <summary>
    /// Every itinerary instance reports the same constant whatever is assigned, because the empty
    /// setter discards writes from mappers, deserializers or code, so the value cannot vary per
    /// row.
    /// </summary>
    public override int ConsentKey
    {
        get => 29210;
        set { }
    }

    public Guid? SubcategoryTypeId { get; set; } // SubCategoryTypeId
    public Guid? ParentItineraryId { get; set; } // ItineraryId
    public Guid? LinkInId { get; set; } // LinkingKeyId
    public Guid? LinkOutId { get; set; } // LinkingKeyId
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// The three consent ids pair with the ProposerConsent, TransactionConsent and ObjectConsent
    /// navigations in ItineraryCommon. ProposerId, TransactionId and ObjectId have no navigation
    /// and are kept as plain identifiers.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId
    public Guid? ProposerConsentId { get; set; } // ConsentId
    public Guid? ProposerId { get; set; } // ScheduleCorrelationId
    public Guid? TransactionConsentId { get; set; } // ConsentId
    public Guid? TransactionId { get; set; } // ScheduleCorrelationId
    public Guid? ObjectConsentId { get; set; } // ConsentId
    public Guid? ObjectId { get; set; } // ScheduleCorrelationId
    /// <summary>
    /// StartDateTime is non-nullable, so an unset instance holds DateTime.MinValue. The end time,
    /// duration, slots and shifts are optional, and nothing here checks that an end follows the
    /// start or matches the duration.
    /// </summary>
    [DataType("timestamptz")] public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] public TimeSpan? Delay { get; set; } // Time to travel from Last check to this one
    /// <summary>
    /// The column is typed jsonb, so PostgreSQL parses this string on write; text that is not valid
    /// JSON fails at the database rather than in this class.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    /// <summary>
    /// The message fields below are stored as plain columns. Headers is a single string, and none
    /// of these values is parsed or validated in this class.
    /// </summary>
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
    /// Being a non-nullable int, CurrentState starts at 0 on a new instance, which is none of the
    /// numbered states until something assigns one.
    /// </summary>
    public int CurrentState { get; set; } // 1 = Listening, 2 = Fault, 3 = Compensate, 4 = Inactive, 5 = Faulty, 6 = Completed
    public Guid? CurrentStatusId { get; set; } // Status class - Planned, Scheduled, Pending, Due etc
    public Guid? CurrentCommStatusId { get; set; } // CommStatus class - NotSent, Inbox, IsSent, HasBeenRead
    /// <summary>
    /// Year is required while the finer calendar parts are nullable. They are independent columns
    /// and are not derived from StartDateTime here, so code that changes one must keep the others
    /// in step itself.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    /// <summary>
    /// Interval, Occurrence, Frequency and CronExpression are all optional and stored side by side;
    /// nothing here chooses between the cron text and the frequency fields.
    /// </summary>
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    public DayOfWeek? DayOfWeek { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// The approval flag, time and approver ids are independent setters: setting IsApproved does
    /// not fill ApprovedOn or an approver, and clearing it leaves them as they were.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; } 
    // Processing fields
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    /// <summary>
    /// Version above and SyncId are both marked DatabaseGenerated Identity, meaning the database
    /// supplies their values when the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Audit ids come in two families, local app users and employees or employers. Each id has its
    /// own navigation in ItineraryCommon, and none is filled automatically by this class.
    /// </summary>
    public Guid? CreatedByUserId { get; set; } // Local device App user
    public Guid? ModifiedByUserId { get; set; } // Local device App user
    public Guid? CreatedByEmployeeId { get; set; } // Employee class
    public Guid? CreatedByEmployerId { get; set; } // Employer class
    public Guid? ModifiedByEmployeeId { get; set; } // Employee class
    public Guid? ModifiedByEmployerId { get; set; } // Employer class
}

/// <summary>
/// Each navigation names its foreign key with nameof, so renaming a base id property updates both
/// ends together. SubCategoryId is inherited from the base entity. Navigations are nullable
/// interfaces, so a loaded row may leave any of them unset.
/// </summary>
public class ItineraryCommon : ItineraryCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))] public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))] public ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// Holds at most one parent itinerary, reached through ParentItineraryId; ItineraryCommonDto
    /// reuses the same property name.
    /// </summary>
    [ForeignKey(nameof(ParentItineraryId))] public IItinerary? ParentItineraries { get; set; }

    [ForeignKey(nameof(LinkInId))] public ILinkingKey? LinkIn { get; set; }
    [ForeignKey(nameof(LinkOutId))] public ILinkingKey? LinkOut { get; set; }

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

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    // Processing relationships
    [ForeignKey(nameof(CreatedByUserId))] public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))] public IUser? ModifiedByUser { get; set; }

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
/// Carries the same scalar columns as the entity and swaps each interface-typed navigation for a
/// short DTO under the identical property name, so the names match ItineraryCommon one to one.
/// </summary>
public class ItineraryCommonDto : ItineraryCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// The parent is typed as the short DTO, which has no parent navigation of its own, so a nested
    /// parent chain stops after one level in this shape.
    /// </summary>
    public ItineraryCommonShortDto? ParentItineraries { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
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

    // Processing relationships
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

// Short Dto
public class ItineraryCommonShortDto : ItineraryCommonBase
{
    /// <summary>
    /// The short form still inherits every scalar column of the base and adds only the Activity
    /// summary and the itinerary-activity list.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }
    /// <summary>
    /// The collection starts as an empty HashSet, so a new instance never has a null list, and
    /// adding the same object twice keeps one entry.
    /// </summary>
    public ICollection<ItineraryActivityCommonDto> ItineraryActivities { get; set; } = new HashSet<ItineraryActivityCommonDto>();
}

/// <summary>
/// Adds no members and exposes only the inherited scalar columns, with ConsentKey fixed as in the
/// base.
/// </summary>
public class ItineraryCommonModel : ItineraryCommonBase
{
}
