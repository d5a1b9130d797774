/*
 * Declares the itinerary record, which groups ItineraryActivity rows. The abstract base holds the
 * columns and foreign key ids, and the entity adds EF Core navigations, including the
 * ItineraryActivities collection. The DTO replaces these with short DTOs and a list of
 * ItineraryActivityDto. ItineraryShortDto and ItineraryModel carry only the base columns.
 */
using System.Collections.Generic;
using Zennovik.Core.Domain.Entities.StatusManager;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.StatusManager
{
    public abstract class ItineraryBase : Main_SubC_ApprobB_TransS_DSync_EmpBase , ITransitRoute , IKey, IMassTransitRoute, IUserBase , ILinkageKey, ITimeDuration, IProposerConsentPath, IObjectConsentPath
    {
        /// <summary>
        /// A literal consent key shared by every itinerary type.
        /// </summary>
        public override int ConsentKey => 29210;
        public Guid? ParentCorrelationId {get; set;}
        /// <summary>
        /// A plain id with no navigation declared on the entity or the DTO, so a routing slip
        /// detail has to be fetched by this value.
        /// </summary>
        public Guid? RoutingSlipDetailId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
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
        public Guid? LinkInId {get; set;}
        public Guid? LinkOutId {get; set;}
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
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

    public class Itinerary : ItineraryBase, ITransitRoute , IKey, IMassTransitRoute , IUserBase , ILinkageKey, ITimeDuration
    {
        /// <summary>
        /// Starts with an empty HashSet, so activities can be added to a new itinerary at once. A
        /// HashSet keeps an instance only once, so adding the same object twice leaves one entry.
        /// </summary>
        public Itinerary()
        {
            ItineraryActivities = new HashSet<ItineraryActivity>();
        }
        
        [ForeignKey(nameof(ProposerConsentId))]
        public Consent ProposerConsent { get; set; }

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
        /// <summary>
        /// Each ItineraryActivity names its itinerary through ItineraryId, a non-nullable Guid, so
        /// every activity row carries an itinerary id.
        /// </summary>
        public virtual ICollection< ItineraryActivity> ItineraryActivities { get; set; }

        [ForeignKey(nameof(ActionId))]
        public StatusManager.Action Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public Event Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public StatusManager.Activity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public Contract Contract { get; set; }

    }

    public class ItineraryDto : ItineraryBase, ITransitRoute , IKey, IMassTransitRoute , IUserBase , ILinkageKey, ITimeDuration
    {
        public ConsentShortDto ProposerConsent { get; set; }
        public ConsentShortDto ObjectConsent { get; set; }
        public UserShortDto CreatedByUser { get; set; }
        public UserShortDto ModifiedByUser { get; set; }
        /// <summary>
        /// These hold LinkingKey objects rather than short DTOs, so a serialized itinerary includes
        /// the full linking keys.
        /// </summary>
        public LinkingKey LinkIn {get; set;}
        public LinkingKey LinkOut {get; set;}
        /// <summary>
        /// A List rather than the entity's HashSet, so its order and any duplicates depend on
        /// whatever fills it.
        /// </summary>
        public List<ItineraryActivityDto> ItineraryActivities{ get; set; }
        public ActionShortDto Action { get; set; }
        public EventShortDto Event { get; set; }
        public ActivityShortDto Activity { get; set; }
        public ContractShortDto Contract { get; set; }
    }


    public class ItineraryShortDto : ItineraryBase { }

    public class ItineraryModel : ItineraryBase { }
}
