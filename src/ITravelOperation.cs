/*
 * Declares the state of a travel operation: a trip link, direction flags, counts, display fields
 * and geometry, on top of many inherited contracts. Through ITransitRoute it also carries the
 * exchange, routing key, priority and expiration fields, and it adds no methods.
 */
using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{

    public interface ITravelOperation :
        // Domain entities
        IMainSubCategoryBaseEntityBase,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
        ITimeDuration,
        ITime,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        #region Interface Member Methods
        #endregion

        #region Concrete Properties

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? TravelTripId { get; set; }
        /// <summary>
        /// Direction flags are nullable and independent, so null means unset and more than one may
        /// be true at once.
        /// </summary>
        public bool? IsDomestic { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        /// <summary>
        /// Plain ints, so an unset count reads 0, not null.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// These Npgsql types map to PostgreSQL polygon, point and lseg values; MaxDistance holds a
        /// segment between two points, not a single number.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; } // the radius of the geoLocalArea's Bounds
        public NpgsqlPoint? CenterPoint { get; set; } //the Centre point on the geoLocalArea's Chart
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
