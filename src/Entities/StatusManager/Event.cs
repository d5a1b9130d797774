/*
 * Declares the event record in several shapes over one abstract base. EventBase holds the scalar
 * columns and foreign key ids. Event adds the entity navigations that EF Core resolves through
 * those ids, and EventDto replaces them with lighter short DTOs for transport. EventModel and
 * EventShortDto add nothing and carry only the base columns.
 */
using System.Collections.Generic;
using Zennovik.Core.Domain.Entities.StatusManager;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public abstract class EventBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, ITransitRoute, IKey, IMassTransitRoute, IUserBase, ILinkageKey, ITimeDuration, IProposerConsentPath, IObjectConsentPath
    {
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// The numeric key is whatever value the ConsentList enum gives its Event member.
        /// </summary>
        public override int ConsentKey => (int)ConsentList.Event;
        public Guid? ParentEventId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? StateId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public string ImagePath { get; set; }
        public string ICon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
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
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? ExpireTime { get; set; }
        /// <summary>
        /// Declared on the base, so the entity and every DTO carry routing slip details, but only
        /// Event's constructor gives this an initial list.
        /// </summary>
        public virtual List<RoutingSlipDetail> RoutingSlipDetails { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL interval column; null means no duration is set.
        /// </summary>
        [Column(TypeName = "interval")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfShifts { get; set; }
    }
    public class Event : EventBase, ITransitRoute, IKey, IMassTransitRoute, IUserBase, ILinkageKey, ITimeDuration
    {
        /// <summary>
        /// Starts with an empty list, so code can add details to a new event without a null check.
        /// The DTO types do not do this, so in them the property stays null until it is assigned.
        /// </summary>
        public Event()
        {
            RoutingSlipDetails = new List<RoutingSlipDetail>();
        }

        /// <summary>
        /// Each ForeignKey names the EventBase id that backs this navigation. Some navigations
        /// share a type, such as ProposerConsent and ObjectConsent, CreatedByUser and
        /// ModifiedByUser, or LinkIn and LinkOut, and convention alone cannot tell which id belongs
        /// to which.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public Consent ProposerConsent { get; set; }

        [ForeignKey(nameof(StateId))]
        public State State { get; set; }

        [ForeignKey(nameof(ActionId))]
        public StatusManager.Action Action { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public StatusManager.Activity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public Contract Contract { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public Consent ObjectConsent { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public User CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public User ModifiedByUser { get; set; }

        [ForeignKey(nameof(LinkInId))]
        public LinkingKey LinkIn { get; set; }

        [ForeignKey(nameof(LinkOutId))]
        public LinkingKey LinkOut { get; set; }
    }

    /// <summary>
    /// Mirrors Event but uses short DTOs instead of entities. LinkIn and LinkOut are the exception:
    /// they hold the LinkingKey type itself. Event here corresponds to EventId, for which the
    /// entity declares no navigation.
    /// </summary>
    public class EventDto : EventBase, ITransitRoute, IKey, IMassTransitRoute, IUserBase, ILinkageKey, ITimeDuration
    {
        public ConsentShortDto ProposerConsent { get; set; }
        public StateShortDto State { get; set; }
        public ConsentShortDto ObjectConsent { get; set; }
        public UserShortDto CreatedByUser { get; set; }
        public UserShortDto ModifiedByUser { get; set; }
        public LinkingKey LinkIn { get; set; }
        public LinkingKey LinkOut { get; set; }
        public ActionShortDto Action { get; set; }
        public EventShortDto Event { get; set; }
        public ActivityShortDto Activity { get; set; }
        public ContractShortDto Contract { get; set; }
    }

    public class EventModel : EventBase
    {
    }

    /// <summary>
    /// An empty subclass, so it serializes every base column and no nested references.
    /// </summary>
    public class EventShortDto : EventBase {}
}
