using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Stop or leg of a passenger route, tied to TravelRouteId and TravelRoutePathId, both
    /// optional. Direction, scope, transport kind and mode flags are independent bool?, so several
    /// can be true together or all null. LinkInId and LinkOutId, with IsPredecessor and
    /// IsSuccessor, chain legs together; nothing here blocks cycles or self links. SOSLocationPoint
    /// and ArialPlan2D are nullable Npgsql values, while SpaceDesign3D is a NetTopologySuite
    /// GeometryCollection, so the geometry data uses two libraries with different types.
    /// EmergencyServices and AdministrativeData are non-nullable strings.
    /// </summary>
    public interface IPassengerRouteTransport : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for TravelRoute.
        /// </summary>
        Guid? TravelRouteId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for TravelRoutePath.
        /// </summary>
        Guid? TravelRoutePathId { get; set; }
        /// <summary>
        /// Gets or Sets IsLocationTracking
        /// </summary>
        bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Gets or Sets IsPublicTransport
        /// </summary>
        bool? IsPublicTransport { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for StopLocation.
        /// </summary>
        Guid? StopLocationId { get; set; }
        /// <summary>
        /// Gets or Sets IsStop
        /// </summary>
        bool? IsStop { get; set; }
        /// <summary>
        /// Gets or Sets IsExit
        /// </summary>
        bool? IsExit { get; set; }
        /// <summary>
        /// Gets or Sets IsLocal
        /// </summary>
        bool? IsLocal { get; set; }
        /// <summary>
        /// Gets or Sets IsNational
        /// </summary>
        bool? IsNational { get; set; }
        /// <summary>
        /// Gets or Sets IsInternational
        /// </summary>
        bool? IsInternational { get; set; }
        /// <summary>
        /// Gets or Sets IsInbound
        /// </summary>
        bool? IsInbound { get; set; }
        /// <summary>
        /// Gets or Sets IsOutbound
        /// </summary>
        bool? IsOutbound { get; set; }
        /// <summary>
        /// Gets or Sets IsBothWays
        /// </summary>
        bool? IsBothWays { get; set; }
        /// <summary>
        /// Gets or Sets IsPrivateTransport
        /// </summary>
        bool? IsPrivateTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsPrivateHireTransport
        /// </summary>
        bool? IsPrivateHireTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsMultiPurposeTransport
        /// </summary>
        bool? IsMultiPurposeTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsGeneralPurposeTransport
        /// </summary>
        bool? IsGeneralPurposeTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsSpecializedTransport
        /// </summary>
        bool? IsSpecializedTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsOtherTransport
        /// </summary>
        bool? IsOtherTransport { get; set; }
        /// <summary>
        /// Gets or Sets IsRoadway
        /// </summary>
        bool? IsRoadway { get; set; }
        /// <summary>
        /// Gets or Sets IsCycleway
        /// </summary>
        bool? IsCycleway { get; set; }
        /// <summary>
        /// Gets or Sets IsFootway
        /// </summary>
        bool? IsFootway { get; set; }
        /// <summary>
        /// Gets or Sets IsBridleway
        /// </summary>
        bool? IsBridleway { get; set; }
        /// <summary>
        /// Gets or Sets IsRailway
        /// </summary>
        bool? IsRailway { get; set; }
        /// <summary>
        /// Gets or Sets IsWaterway
        /// </summary>
        bool? IsWaterway { get; set; }
        /// <summary>
        /// Gets or Sets IsAirway
        /// </summary>
        bool? IsAirway { get; set; }
        /// <summary>
        /// Gets or Sets IsIntermodalRoute
        /// </summary>
        bool? IsIntermodalRoute { get; set; }
        /// <summary>
        /// Gets or Sets LinkInId
        /// </summary>
        Guid? LinkInId { get; set; }
        /// <summary>
        /// Gets or Sets LinkOutId
        /// </summary>
        Guid? LinkOutId { get; set; }
        /// <summary>
        /// Gets or Sets IsRemoteTask
        /// </summary>
        bool? IsRemoteTask { get; set; }
        /// <summary>
        /// Gets or Sets IsPredecessor
        /// </summary>
        bool? IsPredecessor { get; set; }
        /// <summary>
        /// Gets or Sets IsSuccessor
        /// </summary>
        bool? IsSuccessor { get; set; }


        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Gets or Sets EmergencyServices
        /// </summary>
        string EmergencyServices { get; set; }
        /// <summary>
        /// Gets or Sets SOSLocationPoint
        /// </summary>
        NpgsqlPoint? SOSLocationPoint { get; set; }
        /// <summary>
        /// Gets or Sets ArialPlan2D
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Gets or Sets SpaceDesign3D
        /// </summary>
        GeometryCollection SpaceDesign3D { get; set; }
        /// <summary>
        /// Gets or Sets AdministrativeData
        /// </summary>
        string AdministrativeData { get; set; }
        /// <summary>
        /// Gets or Sets IsTask
        /// </summary>
        bool? IsTask { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
