using System;
using Zennovik.Core.Domain.Contracts;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// A route may nest under another route through ParentTravelRouteId; nothing here prevents a
    /// route from naming itself or forming a cycle.
    /// </summary>
    public interface ITravelRoute :
        // Domain entities
        IMainSubCategoryBaseEntityBase,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
        IBaseTracker,
        ICorrelation,
        ITrack,
        IVersion,
        IStateFul,
        IFlexDataRoute,
        ITransitRoute,
        IMassTransitRoute,
        ITransactionStatus,
        IApprobationBase,
        IDataSynchronization,
        IUserBase,
        IEmployeeBase
    {
        #region Interface Member Methods
        #endregion

        #region Concrete Properties
        /// <summary>
        /// Optional subcategory key for this route.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Zoned - District, Sub-District,Zone, State, Country,
        /// and Continental ids can be nullable
        /// </summary>
        public Guid? ParentTravelRouteId { get; set; }
        /// <summary>
        /// The scope flags Local, National and International are independent nullables, and so are
        /// the direction flags below, so several may be true together.
        /// </summary>
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        /// <summary>Land transport is broadly divided into three categories - Roadways, Waterways and Railways. Roadways primarily consists of traffic roads</summary>
        public bool? IsRoadway { get; set; }
        /// <summary>Roadways primarily consists of Bikes</summary>
        public bool? IsCycleway { get; set; }
        /// <summary>walks</summary>
        public bool? IsFootway { get; set; }
        /// <summary>horse path</summary>
        public bool? IsBridleway { get; set; }
        /// <summary>Railways refer to rail transport via trains</summary>
        public bool? IsRailway { get; set; }
        /// <summary>Waterways refer to the use of rivers and lakes or the sea via ships and boats for transport.</summary>
        public bool? IsWaterway { get; set; }
        /// <summary>Airways include air transport via helicopters, airplanes and spaceships.</summary>
        public bool? IsAirway { get; set; }
        /// <summary>Intermodal refer to when one ore more modes of transport are used together to travel one route such as:</summary>
        public bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// ImagePath and Icon are free strings with no format rule here.
        /// </summary>
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Optional Npgsql polygon outlining the route area.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
