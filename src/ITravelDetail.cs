using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Travelling can be international,
    /// intercontinental, interstate or within one state, or, in some cases, within one municipality.
    /// Long-distance travel is usually one way or either by vehicle or passenger,
    /// involving great planning efforts to arrive at the destination.
    /// </summary>
    public interface ITravelDetail :
        // Domain entities
        IScaleUnit,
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
        /// <summary>
        /// A trip detail ties a zone, booking, class level, transport and ticket together; every
        /// one of these keys is optional.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Zoned - District, Sub-District,Zone, State, Country,
        /// and Continental ids can be nullable
        /// </summary>
        public Guid? ZoneId { get; set; }
        /// <summary>
        /// These are the the consigned start date , Start Time,
        /// end date , end time, recurrence type etc., of a group
        /// to service a specific Travel
        /// </summary>
        public Guid? BusinessDiaryBookingId { get; set; }
        /// <summary>
        /// Optional key to the class level for this trip detail.
        /// </summary>
        public Guid? ClassLevelId { get; set; }
        public Guid? TransportId { get; set; }
        public Guid? TicketId { get; set; }
        /// <summary>
        /// Ancestors band(s) on "currency" to a set of
        /// page -> [groups-mission type] missions)
        /// </summary>
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// Initial charges on borough is free
        /// ST097
        /// </summary>
        public bool? IsBanked { get; set; }
        /// <summary>
        /// Provide an indemnity for the Travel Trip
        /// GD025
        /// </summary>
        public bool? IsInsurance { get; set; }
        /// <summary>
        /// Nullable flag, kept separate from TicketId, so a record may carry a ticket key whatever
        /// this flag holds.
        /// </summary>
        public bool? IsTicket { get; set; }
        /// <summary>
        /// The loding pips for each Scheduling 
        /// borroughs are fixed , ST001
        /// </summary>
        public decimal MinDefaultCharges { get; set; }
        /// <summary>
        /// A PostgreSQL line segment mapped by Npgsql, holding two points rather than a length.
        /// </summary>
        public NpgsqlLSeg? TravelDistance { get; set; }
        /// <summary>
        /// The location between one Travel Block is the 
        /// final destination of one Travel Block
        /// is the initial destination of the next Travel Block.
        /// ST001,ST067,GD050,GD060,GD061,GD069,GD068
        /// </summary>
        public bool? IsTransitHub { get; set; }
        /// <summary>
        /// ST001,ST067,GD050,GD060,GD061,GD069,GD068
        /// </summary>
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Price, the discount amounts, FuelSurcharge and AmountSubtotal are independent decimals
        /// that default to zero; no subtotal is computed from them here.
        /// </summary>
        public decimal Price { get; set; }
        public bool? IsTicketSoled { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountSubtotal { get; set; }
        /// <summary>
        /// Taxation applicable to the services based on
        /// the test cost of offering
        /// </summary>
        public decimal? TaxPercentage { get; set; }
        /// <summary>
        /// Nullable like TaxPercentage; either may be set without the other.
        /// </summary>
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// Allowed luggage and booked luggage are separate flags, so a booking state is recorded
        /// apart from the entitlement.
        /// </summary>
        public bool? IsAllowedLuggage { get; set; }
        public bool? IsBookedLuggage { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public decimal FuelSurcharge { get; set; }
        public decimal AmountSubtotal { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Area data uses Npgsql geometric types: a polygon outline, a centre point, a radius and a
        /// segment for the greatest distance. All are nullable, and none is checked against the
        /// others.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; } // the radius of the geoLocalArea's Bounds
        public NpgsqlPoint? CenterPoint { get; set; } //the Centre point on the geoLocalArea's Chart
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// Free text, with no structure required by this contract.
        /// </summary>
        public string AdministrativeData { get; set; }
        public bool? IsOutsourced { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
