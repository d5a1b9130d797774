using System;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: ShipmentPackage
    /// </summary>
    public interface IShipmentPackage :
        IMainSubCategoryBaseEntityBase
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Optional subcategory reference.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Universal Data Schema de taille maximum du paquet
        /// </summary>
        decimal MaxWidth { get; set; }
        /// <summary>
        /// Only MaxLength is nullable among the three dimensions. Width and height always carry a
        /// value, with zero as their unset default.
        /// </summary>
        decimal? MaxLength { get; set; }

        /// <summary>
        /// Universal Data Schema de taille maximum du paquet
        /// </summary>
        decimal MaxHeight { get; set; }

        /// <summary>
        /// Universal Data Schema de la morphologie du paquet
        /// </summary>
        NetTopologySuite.Geometries.GeometryCollection VolumetricShape { get; set; }

        /// <summary>
        /// Nombre maximum d'unité du Paquet
        /// </summary>
        int NumberOfParcel { get; set; }
        /// <summary>
        /// Volume and weight units are required Guids, so an unassigned unit reads as Guid.Empty.
        /// </summary>
        Guid VolumeUoMId { get; set; }

        /// <summary>
        /// Quantitée du volume de base
        /// </summary>
        decimal VolumeUnitQuantity { get; set; }
        /// <summary>
        /// Unit for WeightUnitQuantity and, presumably by their names, the weight bounds; the
        /// contract itself does not tie them together.
        /// </summary>
        Guid WeightUoMId { get; set; }

        /// <summary>
        /// Quantitée du poids de base
        /// </summary>
        decimal WeightUnitQuantity { get; set; }
        /// <summary>
        /// The contract does not enforce MinWeight ≤ MaxWeight or MinVolume ≤ MaxVolume. For
        /// example, Min 2 and Max 1 would be accepted, so validation must happen elsewhere.
        /// </summary>
        decimal MaxWeight { get; set; }
        decimal MinWeight { get; set; }
        /// <summary>
        /// Non-nullable bounds; zero is the default when unset.
        /// </summary>
        decimal MaxVolume { get; set; }
        decimal MinVolume { get; set; }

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
        /// Display path of unspecified format.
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
