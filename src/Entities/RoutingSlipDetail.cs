/*
 * Describes one routing-slip step in three shapes that share an abstract base of ids, routing data
 * and display fields. RoutingSlipDetail adds database navigation properties, each tied by
 * ForeignKey to a base id. RoutingSlipDetailDto replaces those with nested DTOs, and
 * RoutingSlipDetailShortDto carries only the base members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.StatusManager;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities
{
    public abstract class RoutingSlipDetailBase
        : Main_SubC_ApprobB_TransS_DSync_EmpBase,
          ITransitRoute,
          IProposerConsentPath,
          IObjectConsentPath
    {
        /// <summary>
        /// Get-only override: every derived shape reports 29209 unless it overrides the property
        /// again.
        /// </summary>
        public override int ConsentKey => 29209;

        public Guid? ParentCorrelationId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? ParentItineraryId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other ids here, so every row must name an itinerary and Entity
        /// Framework treats the Itinerary relation as required.
        /// </summary>
        public Guid ItineraryId { get; set; }
        
        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? PreselectedValue { get; set; }

        public string? ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// CorrelationId, ParentCorrelationId and TrackingNumber have no navigation property, so
        /// nothing in these classes ties them to another record.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// ExchangeName through ExpirationTime hold message routing data as plain values that
        /// nothing here validates; the strings have no initializer, so they start as null.
        /// </summary>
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

        public Guid? ParentEventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }        
    }

    public class RoutingSlipDetail
        : RoutingSlipDetailBase,
          ITransitRoute
    {
        /// <summary>
        /// Repeats the base value, so this shape reports the same key as the DTO shapes.
        /// </summary>
        public override int ConsentKey => 29209;

        /// <summary>
        /// Each ForeignKey names the base id property that Entity Framework uses for this
        /// navigation.
        /// </summary>
        [ForeignKey("FutureBuilderId")]
        public FutureBuilder FutureBuilder { get; set; }

        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }

        [ForeignKey("ParentItineraryId")]
        public Itinerary ParentItinerary { get; set; }

        [ForeignKey("ItineraryId")]
        public Itinerary Itinerary { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        [ForeignKey("CreatedByUserId")]
        public User CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public User ModifiedByUser { get; set; }

        /// <summary>
        /// Qualified as StatusManager.Action because the using System directive also brings in
        /// System.Action.
        /// </summary>
        [ForeignKey("ActionId")]
        public StatusManager.Action Action { get; set; }

        [ForeignKey("EventId")]
        public Event Event { get; set; }

        [ForeignKey("ParentEventId")]
        public Event ParentEvent { get; set; }

        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; }

        [ForeignKey("ContractId")]
        public Contract Contract { get; set; }
    }

    public class RoutingSlipDetailDto
        : RoutingSlipDetailBase,
          IBaseEntity,
          ITransitRoute
    {
        /// <summary>
        /// These are plain nested DTOs without ForeignKey attributes; Itinerary uses the full
        /// ItineraryDto while the others use short forms.
        /// </summary>
        public EventShortDto Event { get; set; }

        public EventShortDto ParentEvent { get; set; }

        public FutureBuilderShortDto FutureBuilder { get; set; }

        public ConsentShortDto ProposerConsent { get; set; }

        public ItineraryShortDto ParentItinerary { get; set; }

        public ItineraryDto Itinerary { get; set; }

        public ConsentShortDto ObjectConsent { get; set; }
        
        public UserShortDto CreatedByUser { get; set; }

        public UserShortDto ModifiedByUser { get; set; }

        public ActionShortDto Action { get; set; }

        public ActivityShortDto Activity { get; set; }
    }

    /// <summary>
    /// Carries only base members, with no nested related objects.
    /// </summary>
    public class RoutingSlipDetailShortDto
        : RoutingSlipDetailBase
    {
    }
}
