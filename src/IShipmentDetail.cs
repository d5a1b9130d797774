using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Repeats the IShipment member set, including the pricing fields, so a change to one of the
    /// two usually has to be mirrored in the other.
    /// </summary>
    public interface IShipmentDetail :
        IMainSubCategoryBaseEntityBase
        , IBaseTracker
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Optional subcategory reference.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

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
        /// Tri-state flag; null means unrecorded, not disabled.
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
        /// Optional dates whose order is not enforced here.
        /// </summary>
        DateTime? ShipmentDate { get; set; }
        DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Non-nullable count; zero is both the default and a possible real value.
        /// </summary>
        int NumberOfParcel { get; set; }
        /// <summary>
        /// Route and transport references are independent and optional.
        /// </summary>
        Guid? FreightRouteId { get; set; }
        /// <summary>
        /// Nullable; a detail line may have no transport assigned.
        /// </summary>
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
        /// Required-type Guids: missing addresses surface as Guid.Empty, not null, so null checks
        /// alone will not catch them.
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
        /// <summary>
        /// Same non-nullable rule as the pickup address.
        /// </summary>
        Guid DeliveryAddressId { get; set; }
        /// <summary>
        /// Decimal amounts with no currency member on this contract's own lines; CurrencyId from
        /// IShipment is not declared here.
        /// </summary>
        decimal Price { get; set; }
        /// <summary>
        /// Non-nullable; zero covers both no discount and unset.
        /// </summary>
        decimal Discount { get; set; }
        /// <summary>
        /// Non-nullable, like the other amounts.
        /// </summary>
        decimal Tax { get; set; }
        /// <summary>
        /// Zero means none, and also the unset default.
        /// </summary>
        decimal Surcharge { get; set; }
        /// <summary>
        /// Stored total; keeping it consistent with Price, Discount, Tax and Surcharge is up to the
        /// writer, since the contract computes nothing.
        /// </summary>
        decimal AmountSubtotal { get; set; }
        /// <summary>
        /// Path string of unspecified format.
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
        /// Optional privacy policy link.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
