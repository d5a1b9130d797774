using Npgsql;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Passenger route record. ParentPassengerRouteId lets routes form a tree; nothing here stops a
    /// route naming itself or an ancestor as parent. The direction flags IsInbound, IsOutbound and
    /// IsBothWays, the scope flags IsLocal, IsNational and IsInternational, and the mode flags from
    /// IsRoadway to IsAirway are all independent bool?, so contradictory or empty combinations are
    /// allowed and must be checked by callers. ArialPlan2D is a nullable Npgsql polygon value.
    /// AdministrativeData is a non-nullable string with no format shown.
    /// </summary>
    public interface IPassengerRoute : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for ParentPassengerRoute.
        /// </summary>
        Guid? ParentPassengerRouteId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for TravelRoute.
        /// </summary>
        Guid? TravelRouteId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for RouteOperatorConsent.
        /// </summary>
        Guid? RouteOperatorConsentId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for RouteOperator.
        /// </summary>
        Guid? RouteOperatorId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for PassengerHubConsent.
        /// </summary>
        Guid? PassengerHubConsentId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for PassengerHub.
        /// </summary>
        Guid? PassengerHubId { get; set; }

        /// <summary>
        /// Gets or Sets IsExpressService
        /// </summary>
        bool? IsExpressService { get; set; }
        /// <summary>
        /// Gets or Sets IsInterstationService
        /// </summary>
        bool? IsInterstationService { get; set; }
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
        /// Gets or Sets ArialPlan2D
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// Gets or Sets AdministrativeData
        /// </summary>
        string AdministrativeData { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
