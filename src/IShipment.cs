using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: Shipment
    /// </summary>
    public interface IShipment :
        IMainSubCategoryBaseEntityBase
        , IBaseTracker
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Optional link to a subcategory type; null means the shipment has no subcategory beyond
        /// what the base category contract carries.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Currency of Price, Discount, Tax, Surcharge and AmountSubtotal; when null, this contract
        /// alone does not say which currency those amounts use.
        /// </summary>
        Guid? CurrencyId { get; set; }

        /// <summary>
        /// consent to authorized persons to know the current position of the Order from the time of its issuance until its delivery
        /// Universal Data Schema de consentement à des personnes autorisées à connaître la position actuelle de l'Envoi depuis la date de sa prise en charge jusqu'à sa livraison
        /// </summary>
        Guid? TransitLocationConsentId { get; set; }

        /// <summary>
        /// current position of the package between pickup and delivery
        /// Universal Data Schema de la position actuelle du paquet entre le point de pickup et le point de delivery
        /// </summary>
        Guid? TransitLocationId { get; set; }
        /// <summary>
        /// Three states: true, false, or null when the tracking choice has not been recorded.
        /// Callers must not read null as false without deciding so explicitly.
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
        /// Reference of commercial seller
        /// </summary>
        Guid? SellerId { get; set; }
        /// <summary>
        /// Both dates are optional, and the contract does not require ExpectedDeliveryDate to be
        /// later than ShipmentDate, so any caller that needs that order must check it.
        /// </summary>
        DateTime? ShipmentDate { get; set; }
        DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as zero rather than as missing.
        /// </summary>
        int NumberOfParcel { get; set; }
        /// <summary>
        /// Freight route and transport are separate optional references; either can be set without
        /// the other.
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
        /// Pickup and delivery addresses are non-nullable Guids, unlike the person references
        /// around them. An unassigned address reads as Guid.Empty, not null.
        /// </summary>
        Guid PickupAddressId { get; set; }

        /// <summary>
        /// consent to the person in charge of the package handing having reads authorisation on the recipient’s position
        /// Universal Data Schema de consentement à la personne chargé du paquet à remettre d'avoir les accréditations aux données de la position du destinataire
        /// </summary>
        Guid? ReceiverConsentId { get; set; }

        /// <summary>
        /// current position of the package recipient
        /// Universal Data Schema de la position actuelle du destinataire du paquet
        /// </summary>
        Guid? ReceiverId { get; set; }
        Guid DeliveryAddressId { get; set; }
        /// <summary>
        /// Amounts are decimal, so sums avoid binary floating-point rounding. The contract does not
        /// state how AmountSubtotal derives from the others. For example, Price 100, Discount 10,
        /// Tax 18 and Surcharge 5 leave AmountSubtotal to whatever formula the implementer chose.
        /// </summary>
        decimal Price { get; set; }
        /// <summary>
        /// Non-nullable like the other amounts, so "no discount" and an unset discount are both
        /// zero.
        /// </summary>
        decimal Discount { get; set; }
        decimal Tax { get; set; }
        /// <summary>
        /// Non-nullable; zero means no surcharge, and an unset value also reads as zero.
        /// </summary>
        decimal Surcharge { get; set; }
        /// <summary>
        /// Stored value rather than a computed member; it can drift from the other amounts unless
        /// whoever writes them keeps it in step.
        /// </summary>
        decimal AmountSubtotal { get; set; }
        /// <summary>
        /// Path string only; nothing in the contract states whether it is relative or absolute.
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
        /// Optional privacy policy reference; null means no policy is attached at this level.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
