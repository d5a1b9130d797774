using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: ShipmentDelivery
    /// </summary>
    public interface IShipmentDelivery :
        IMainSubCategoryBaseEntityBase
        , IBaseTracker
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Optional subcategory reference, the same shape as on IShipment.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable flag; null is a third state distinct from false.
        /// </summary>
        bool? IsLocationTracking { get; set; }

        /// <summary>
        /// Plain data of weight calculeted based on morphology and weight unit
        /// Universal Data Schema de poids plaine calculé du role article
        /// </summary>
        decimal? Weight { get; set; }

        /// <summary>
        /// Plain data of volume calculeted based on volume and unit volume
        /// Universal Data Schema de volume plaine calculé du role article
        /// </summary>
        decimal Volume { get; set; }
        /// <summary>
        /// Both dates are optional, and their order is not enforced by the contract.
        /// </summary>
        DateTime? ShipmentDate { get; set; }
        DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Non-nullable; zero is indistinguishable from not set.
        /// </summary>
        int NumberOfParcel { get; set; }
        /// <summary>
        /// Independent optional references; either may be null alone.
        /// </summary>
        Guid? FreightRouteId { get; set; }
        Guid? TransportId { get; set; }

        /// <summary>
        /// 2D barcode string embedded in the QR
        /// </summary>
        string Barcode2D { get; set; }

        /// <summary>
        /// consent to authorised persons to view the Package’s current position ubiquituously
        /// Universal Data Schema de la position actuelle du paquet
        /// </summary>
        Guid? CourierConsentId { get; set; }

        /// <summary>
        /// current position of the owner of the courrier package between pickup and delivery
        /// Universal Data Schema de la position actuelle de l'Expediteur du paquet
        /// </summary>
        Guid? CourierId { get; set; }

        /// <summary>
        /// Universal Data Schema vers le domaine local
        /// </summary>
        bool? IsLocal { get; set; }

        /// <summary>
        /// Universal Data Schema vers le domaine national
        /// </summary>
        bool? IsNational { get; set; }

        /// <summary>
        /// Universal Data Schema vers le domaine international
        /// </summary>
        bool? IsInternational { get; set; }

        /// <summary>
        /// Universal Data Schema vers le role émetteur
        /// </summary>
        bool? IsInbound { get; set; }

        /// <summary>
        /// Universal Data Schema vers le role Récepteur
        /// </summary>
        bool? IsOutbound { get; set; }

        /// <summary>
        /// Universal Data Schema vers les deux roles IsInbound or IsOutbound
        /// </summary>
        bool? IsBothWays { get; set; }

        /// <summary>
        /// consent giving to the persons in charge of the shipment to know your position and move it.
        /// Universal Data Schema de consentement pour les personnes chargée du transport de connaître votre position et l'acheminer.
        /// </summary>
        Guid? DispatcherConsentId { get; set; }

        /// <summary>
        /// current position of the dispatcher person in charge of moving the package
        /// Universal Data Schema de la position actuelle de la personne chargée du transport
        /// </summary>
        Guid? DispatcherId { get; set; }
        /// <summary>
        /// Non-nullable address ids; an unassigned address is Guid.Empty rather than null.
        /// </summary>
        Guid PickupAddressId { get; set; }

        /// <summary>
        /// consent to the person in charge of the package handing having reads authorisation on the recipient’s position
        /// Universal Data Schema de consentement à la personne chargé du paquet à remettre d'avoir les accréditations aux données de la position du destinataire
        /// </summary>
        Guid? ReceiverConsentId { get; set; }

        // current position of the package recipient
        // Universal Data Schema de la position actuelle du destinataire du paquet
        Guid? ReceiverId { get; set; }
        /// <summary>
        /// Unlike IShipment, this contract carries no price, tax or currency members. Pricing stays
        /// on the shipment or shipment detail.
        /// </summary>
        Guid DeliveryAddressId { get; set; }
        /// <summary>
        /// Display path only; its format is not fixed by the contract.
        /// </summary>
        string ImagePath { get; set; }

        /// <summary>
        /// Fa icon 
        /// </summary>
        string Icon { get; set; }

        /// <summary>
        /// Fa icon information 
        /// </summary>
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Optional; null means no privacy policy is linked.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
