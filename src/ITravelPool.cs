/*
 * Declares the state of a travel pool: a link to a travel route, hub and tracking flags, counts,
 * display fields and transport-kind flags, on top of many inherited contracts. Through
 * ITransitRoute it also carries the exchange, routing key, priority and expiration fields, and it
 * adds no methods.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{

    public interface ITravelPool :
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
        ITimeDuration,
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
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable, so a pool can be stored without a route.
        /// </summary>
        public Guid? TravelRouteId { get; set; }
        /// <summary>
        /// Trip Destinations in the way,
        /// Hub is synonymous to a Trip Plan
        /// </summary>
        public bool? IsTransitHub { get; set; }
        /// <summary>
        /// tracking the Travel'specks Journey
        ///  in real-time such as logistics.
        /// </summary>
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Plain ints, so an unset count reads 0, not null.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Independent nullable flags, so null means unset and both may be true at once.
        /// </summary>
        public bool? IsPublicTransport { get; set; }
        public bool? IsVanpool { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
