/*
 * Declares the future builder record. An abstract base holds the columns and foreign key ids, an
 * entity adds EF Core navigations over those ids, and a DTO replaces them with transport shapes.
 * Besides the proposer, object, state and user links, it carries both ParentEventId and EventId,
 * and the entity resolves each to an Event. The short DTO and the model derive from the full DTO,
 * not from the base, so they carry every nested reference too.
 */
using Zennovik.Core.Domain.Entities.StatusManager;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public abstract class FutureBuilderBase : Main_SubC_ApprobB_TransS_DSync_EmpBase, ITransitRoute , IKey, IMassTransitRoute, IUserBase , ILinkageKey, ITimeDuration, IProposerConsentPath, IObjectConsentPath
    {
        public Guid? ParentCorrelationId {get; set;}
        /// <summary>
        /// A literal consent key shared by every future builder type.
        /// </summary>
        public override int ConsentKey => 29208;
        public Guid? ParentFutureId {get; set;}
        public Guid? ParentEventId {get; set;}
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? StateId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public string ImagePath {get; set;}
        public string ICon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? CorrelationId {get; set;}
        public Guid? TrackingNumber {get; set;}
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
        /// <summary>
        /// Names the LinkIn navigation, which exists only on the derived FutureBuilder and
        /// FutureBuilderDto. FutureBuilder.LinkIn also points back to this id, so both attributes
        /// describe the same relationship.
        /// </summary>
        [ForeignKey("LinkIn")]
        public Guid? LinkInId {get; set;}
        public Guid? LinkOutId {get; set;}
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public TimeSpan? Delay { get; set; }
        public int? NumberOfShifts { get; set; }

        
    }
    public class FutureBuilder : FutureBuilderBase, ITransitRoute , IKey, IMassTransitRoute, IUserBase , ILinkageKey, ITimeDuration
    {
        /// <summary>
        /// ParentEvent and Event are both of type Event. These ForeignKey attributes keep
        /// ParentEventId and EventId apart, because EF Core could not otherwise decide which id
        /// backs which navigation.
        /// </summary>
        [ForeignKey(nameof(ParentEventId))]
        public Event ParentEvent {get; set;}

        [ForeignKey(nameof(ProposerConsentId))]
        public Consent ProposerConsent {get; set;}

        [ForeignKey(nameof(StateId))]
        public State State{get; set;}

        [ForeignKey(nameof(ObjectConsentId))]
        public Consent ObjectConsent {get; set;}

        [ForeignKey(nameof(ActionId))]
        public StatusManager.Action Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public Event Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public StatusManager.Activity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public Contract Contract { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public User CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public User ModifiedByUser { get; set; }

        [ForeignKey(nameof(LinkInId))]
        public LinkingKey LinkIn {get; set;}

        [ForeignKey(nameof(LinkOutId))]
        public LinkingKey LinkOut {get; set;}
    }

    public class FutureBuilderDto : FutureBuilderBase, ITransitRoute , IKey, IMassTransitRoute, IUserBase , ILinkageKey, ITimeDuration
    {

        public EventShortDto ParentEvent {get; set;}
        public ConsentShortDto ProposerConsent {get; set;}

        public StateShortDto State{get; set;}
        public ConsentShortDto ObjectConsent {get; set;}
        public ActionShortDto Action { get; set; }

        /// <summary>
        /// Unlike the other references here, this is a full EventDto, so a serialized future
        /// builder nests the whole event along with its own short references.
        /// </summary>
        public EventDto Event { get; set; }

        public ActivityShortDto Activity { get; set; }

        public ContractShortDto Contract { get; set; }

        /// <summary>
        /// Like the other DTOs, these carry the user short DTO, not the full User entity.
        /// </summary>
        public UserShortDto CreatedByUser { get; set; }

        public UserShortDto ModifiedByUser { get; set; }

        /// <summary>
        /// LinkIn and LinkOut use LinkingKeyShortDto here, while EventDto and ItineraryDto hold the
        /// LinkingKey type.
        /// </summary>
        public LinkingKeyShortDto LinkIn {get; set;}

        public LinkingKeyShortDto LinkOut {get; set;}
    }

    /// <summary>
    /// Inherits every nested DTO property from FutureBuilderDto, so it is no smaller than the full
    /// DTO; the same holds for FutureBuilderModel.
    /// </summary>
    public class FutureBuilderShortDto : FutureBuilderDto {}

    public class FutureBuilderModel : FutureBuilderDto {}
}
