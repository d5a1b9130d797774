using System;
using Zennovik.Core.Domain.Contracts;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ITravelRoutePath :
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
        ITime,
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
        /// One section of a route; its own flags and limits describe only this section.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Is A and B-roads or a best alternative route
        /// </summary>
        public bool? IsStop { get; set; }
        /// <summary>
        /// the A and B-Road step-by-step directions throughout EU1 zone
        /// Is A and B-roads or a best alternative route
        /// </summary>
        public bool? IsExit { get; set; }
        /// <summary>
        /// Ancestors band(s) on "built-asset-consent"
        /// </summary>
        public Guid? BuiltAssetConsentId { get; set; }
        /// <summary>
        /// Ancestors band(s) on "built assets" or Relationship
        /// to a set of page -> [groups and built assets],
        ///  areas
        /// </summary>
        public Guid? BuiltAssetId { get; set; }
        /// <summary>
        /// ST001
        ///  to a set of page -> [groups and built-asset-type],
        ///  missions
        /// </summary>
        public bool? IsBuiltAssetAmenity { get; set; }
        /// <summary>
        /// ST001
        ///  to a set of page -> [groups and built-asset-type],
        ///  missions
        /// </summary>
        public bool? IsBuiltAssetLeisure { get; set; }
        /// <summary>
        /// ST001
        ///  to a set of page -> [groups and built-asset-type],
        ///  missions
        /// </summary>
        public bool? IsBuiltAssetHistory { get; set; }
        /// <summary>
        /// zone's Are's - Local, National, International
        /// , ST001
        /// </summary>
        public bool? IsLocal { get; set; }
        /// <summary>
        /// zone's Are's - Local, National, International
        /// , ST001
        /// </summary>
        public bool? IsNational { get; set; }
        /// <summary>
        /// zone's Are's - Local, National, International
        /// , ST001
        /// </summary>
        public bool? IsInternational { get; set; }
        /// <summary>
        /// zone's Are's - Local, National, International
        /// , ST001
        /// </summary>
        public bool? IsInbound { get; set; }
        /// <summary>
        /// zone's Are's - Local, National, International
        /// , ST001
        /// </summary>
        public bool? IsOutbound { get; set; }
        /// <summary>
        /// a path made by crossroads both way-outs
        /// Production Program(the enterprise form), it's about
        /// a system of integrative organizational sub-functions and productive services.
        /// </summary>
        public bool? IsBothWays { get; set; }
        /// <summary>
        /// Elevation refers to height amsl 
        /// which stands for "above mean sea level"
        /// </summary>
        public string Elevation { get; set; }
        /// <summary>
        /// Scenic Views refer to any beautiful sights such as:
        /// </summary>
        public string ScenicViews { get; set; }
        /// <summary>
        /// Surface Conditions will vary in different areas due to climatic conditions in warm climates,
        /// </summary>
        public string SurfaceCondition { get; set; }
        /// <summary>
        /// Lane refers to the number of vehicle lanes
        /// </summary>
        public int? Lane { get; set; }
        /// <summary>
        /// Max Speed refers to the maximum speed kilometers or miles per hour that may be travelled on this trip route
        /// / Travellings; the equipment in the vehicle is known as traffic Maximum Capacity Speed,
        /// Speeds etc.  For Example:
        /// </summary>
        public int? MaxSpeed { get; set; }
        /// <summary>
        /// Capacity refers to the maximum capacity (KG's or t) Weight that can be supported on an axle assembly
        /// </summary>
        public int? Capacity { get; set; }
        /// <summary>
        /// Height refers to the maximum height (M) vehicles on a route
        /// </summary>
        public decimal? Height { get; set; }
        /// <summary>
        /// Width refers to the maximum width (M) for vehicles on a particular route
        /// </summary>
        public decimal? Width { get; set; }
        /// <summary>
        /// Length refers to the maximum length (M) under which vehicles are allowed to operate on a route
        /// </summary>
        public decimal? Length { get; set; }
        /// <summary>
        /// Depth refers to the maximum depth (M) under vehicles that travel underground such as tunnels, underwater carry-on's, etc
        /// </summary>
        public decimal? Depth { get; set; }
        /// <summary>
        /// Vertical Goods' Drops refers to the highest point (or negative) in meters that vehicles may travel on route including underwater carry-on's
        /// </summary>
        public decimal? VerticalDrop { get; set; }
        /// <summary>
        /// Gauge less than 1,600-mm-wide track or greater than or less than 1,676 mm
        /// </summary>
        public decimal? TrackGauge { get; set; }
        /// <summary>
        /// Accessibility refers to whether the trip's cycle path is accessible by vehicles or or not
        /// </summary>
        public bool? IsAccessibility { get; set; }
        /// <summary>
        /// Horse Riding Allowed refers to whether the cycle path is allowed for riding a horse or not
        /// </summary>
        public bool? IsHorseRidingAllowed { get; set; }
        /// <summary>
        /// Horse Stabling (boarding horses at a stable or digs)
        /// </summary>
        public bool? IsHorseStabling { get; set; }
        /// <summary>
        /// Lighting indicates whether the cycle path is lighted within a certain area (centers, towns, provinces)
        /// </summary>
        public bool? IsLighting { get; set; }
        /// <summary>
        /// Nullable, so null means not stated rather than not electrified.
        /// </summary>
        public bool? IsElectrified { get; set; }
        /// <summary>Tolls Collable - these are fees collected by an authority that must be paid when traveling on a route/section</summary>
        public bool? IsToll { get; set; }
        /// <summary>Locks For Boats</summary>
        public bool? IsLocks { get; set; }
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
        /// <summary>Relationship
        /// to a set of page -> [groups-linking],
        ///  missions
        /// </summary>
        public Guid? LinkInId { get; set; }
        /// <summary>Ancestors band(s) on "LinkOut"
        /// page -> [groups-linking] missions)
        /// </summary>
        public Guid? LinkOutId { get; set; }
        /// <summary>
        /// Text form of the link message, with an optional integer lookup key beside it.
        /// </summary>
        public string LinkingMessage { get; set; }
        /// <summary>
        /// Optional integer key for the link message text.
        /// </summary>
        public int? LinkingMessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Free text, with no structure required by this contract.
        /// </summary>
        public string EmergencyServices { get; set; }
        /// <summary>
        /// Optional Npgsql point for the emergency location on this section.
        /// </summary>
        public NpgsqlPoint? SOSLocationPoint { get; set; }
        /// <summary>
        /// Optional outline of the section area.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public string AdministrativeData { get; set; }
        /// <summary>
        /// Optional key to the privacy policy that applies to this section.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
