/*
 * Declares one activity step within an itinerary. The abstract base holds the step's columns,
 * including its required ItineraryId and condition consent, its scheduling settings and the
 * routing and user ids. The entity adds EF Core navigations, and the DTO swaps them for transport
 * shapes. Unlike the other bases in this namespace, it has no LinkInId or LinkOutId and does not
 * implement ILinkageKey.
 */
using Zennovik.Core.Domain.Entities.StatusManager;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public abstract class ItineraryActivityBase : Main_SubC_ApprobB_TransS_DSync_EmpBase , ITransitRoute , IKey, IMassTransitRoute , IUserBase, ITimeDuration, IProposerConsentPath, IObjectConsentPath
      {
        /// <summary>
        /// A literal consent key shared by every itinerary activity type.
        /// </summary>
        public override int ConsentKey => 29214;
        public Guid? ParentCorrelationId {get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Non-nullable, so every activity carries an itinerary id, which is Guid.Empty on a new
        /// instance until set. No navigation back to Itinerary is declared on this class.
        /// </summary>
        public Guid ItineraryId {get; set; }
        public Guid? ParentActivityId {get; set;}
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string PreselectedValue { get; set; }
        /// <summary>
        /// The consent id is a required Guid while ConditionId is optional, so an activity always
        /// names a condition consent even when it points at no particular condition.
        /// </summary>
        public Guid ConditionConsentId { get; set; }
        public Guid? ConditionId { get; set; }
        /// <summary>
        /// A new activity defaults to one person; a value loaded from the database replaces this.
        /// </summary>
        public int NumberOfPerson { get; set; } = 1;
        public OnActivityCompletion OnActivityCompletion {get; set;}
        /// <summary>
        /// Nullable but starts as false, so null can still come back from storage.
        /// </summary>
        public bool? IsUserControlledScheduling { get; set; } = false;
        public string ImagePath {get; set;}
        public string ICon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? CorrelationId {get; set; }
        public Guid? TrackingNumber {get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public Guid? CreatedByUserId { get; set;}
        public Guid? ModifiedByUserId { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public TimeSpan? EarlyStartDurationOffset { get; set; }
        public TimeSpan? QuartzEarlyTimeRemainder { get; set; }
        public string? CronExpression { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfShifts { get; set; }
    }

    public class ItineraryActivity : ItineraryActivityBase , ITransitRoute , IKey, IMassTransitRoute , IUserBase
    {
        [ForeignKey(nameof(ProposerConsentId))]
        public Consent ProposerConsent { get; set; }

        /// <summary>
        /// ParentActivity and Activity share the Activity type. These ForeignKey attributes bind
        /// ParentActivityId and ActivityId to the right navigation.
        /// </summary>
        [ForeignKey(nameof(ParentActivityId))]
        public Activity ParentActivity { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public Activity Activity { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public Consent ObjectConsent { get; set; }

        /// <summary>
        /// ConditionConsentId is non-nullable, so EF Core treats this relationship as required.
        /// </summary>
        [ForeignKey(nameof(ConditionConsentId))]
        public Consent ConditionConsent { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public User CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public User ModifiedByUser { get; set; }

        [ForeignKey(nameof(ActionId))]
        public StatusManager.Action Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public Event Event { get; set; }

        [ForeignKey(nameof(ContractId))]
        public Contract Contract { get; set; }
    }

    public class ItineraryActivityDto : ItineraryActivityBase
    {
        public ConsentShortDto ProposerConsent { get; set; }
        public ActivityShortDto ParentActivity { get; set; }
        /// <summary>
        /// Activity is a full ActivityDto while ParentActivity is only a short DTO, so
        /// serialization expands the current activity but not its parent.
        /// </summary>
        public ActivityDto Activity { get; set; }
        public ConsentShortDto ObjectConsent { get; set; }
        public ConsentShortDto ConditionConsent { get; set; }
        public UserShortDto CreatedByUser { get; set; }
        public UserShortDto ModifiedByUser { get; set; }
        public ActionShortDto Action { get; set; }
        public EventShortDto Event { get; set; }
        public ContractShortDto Contract { get; set; }
    }


    /// <summary>
    /// Carries only the base columns, with no nested references.
    /// </summary>
    public class ItineraryActivityShortDto : ItineraryActivityBase { }
}
