using System;
using System.Drawing;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: Appointments - Calendar
    /// Décrit une ressource de ressource qui est contenu dans un sujet.
    /// </summary>
    public interface ISocialEventTemplateDetail :
        IMainSubCategoryBaseEntityBase
        , IPrimaryDecisionBox
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Mirrors ISocialEventDetail without IsOutsourced, IsLead and IsBanked, so copying a
        /// detail into a template drops those three flags.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Optional currency reference.
        /// </summary>
        Guid? CurrencyId { get; set; }
        Guid? MerchandisesId { get; set; }
        Guid? CatalogueId { get; set; }
        /// <summary>
        /// Consent and target references are both optional and independent.
        /// </summary>
        Guid? SubWizardConsentId { get; set; }
        Guid? SubWizardId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        /// <summary>
        /// Free-form barcode string.
        /// </summary>
        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// Non-nullable; unset reads as Guid.Empty.
        /// </summary>
        Guid ScaleBaseId { get; set; }

        /// <summary>
        /// quantitée d'unité acheté
        /// </summary>
        int UnitQuantity { get; set; }

        /// <summary>
        /// une reference au parent d'un article
        /// </summary>
        Guid? ChildCatalogueId { get; set; }

        /// <summary>
        /// Calcul Ratio quantitée d'article
        /// un child article est un sous multiple d'un article mathématiquement exprimé ainsi
        /// le ration est equale au produit de la quantitée d'un child article par rassortissement de l'article multiplié par la quantité de l'article.
        /// </summary>
        decimal? QTYRatio { get; set; }

        /// <summary>
        /// profile of cost of delivery/ auto part car/ work shift/ service hour
        /// feature variable value
        /// </summary>
        Guid? ServiceHourId { get; set; }

        /// <summary>
        /// work shift configure in humanressource module
        /// </summary>
        Guid? WorkingShhiftId { get; set; }

        /// <summary>
        /// multi tasking possibility or compatibility
        /// </summary>
        bool? IsMultitask { get; set; }

        /// <summary>
        /// possibility to make remote
        /// </summary>
        bool? IsRemoteTask { get; set; }
        /// <summary>
        /// Tri-state; null means unrecorded.
        /// </summary>
        bool? IsProcessDates { get; set; }

        /// <summary>
        /// Independent flags; the contract allows any combination.
        /// </summary>
        bool? IsPredecessor { get; set; }
        /// <summary>
        /// Null, true and false are all distinct states.
        /// </summary>
        bool? IsSuccessor { get; set; }
        /// <summary>
        /// Path string only.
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
        /// Nullable flag.
        /// </summary>
        bool? IsObjectScheduler { get; set; }
        /// <summary>
        /// Centralized universal data schema. 
        /// is_recurring indicates whether a task is a recurrent task
        /// une tache recurrent est une tache qui se répète sur une plage de période
        /// ex : l'arrosage du jardin tous les 3 jours, un evenement agenda tout les dimanches à 10 heures
        /// </summary>
        bool? IsRecurring { get; set; }

        /// <summary>
        /// Centralized universal data schema. 
        /// z_arial_plane_2D Represents  A point in 3-dimensional space.(https://msdn.microsoft.com/fr-fr/library/windows/desktop/dd368826(v=vs.85).aspx)
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// Centre of arial plane . equidistante des points du Polygon ex cercle
        /// P(3,4)
        /// Z coordinate is useful for fence building
        /// </summary>
        decimal? GeoLocalRadius { get; set; }

        /// <summary>
        /// Centre of arial plane . equidistante des points du Polygon ex cercle
        /// P(3,4)
        /// Z coordinate is useful for fence building
        /// </summary>
        NpgsqlPoint? CenterPoint { get; set; }
        /// <summary>
        /// the greatest area of the polygon (https://msdn.microsoft.com/fr-fr/library/windows/desktop/ff893183(v=vs.85).aspx)
        /// </summary>
        NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// information related to the Workflow Action Name
        /// This is manually obtained from each Action of the Workflow Model and stored.
        /// </summary>
        string AdministrativeData { get; set; }
        /// <summary>
        /// Optional privacy policy link.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }

    }
}
