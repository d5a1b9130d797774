using System;
using Zennovik.Core.Domain.Contracts;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Travel is the movement of people between relatively distant geographical locations,
    /// and can involve travel by foot, bicycle, automobile, train,
    /// boat, airplane or other means, with or without luggage, and can be one way or round trip.
    /// </summary>
    public interface ITravel :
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
        /// Optional subcategory key shared by every record in this set.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Ancestors band(s) on "currency" to a set of
        /// page -> [groups-mission type] missions)
        /// </summary>
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// These are the the whetherabouts of Travel Location, borough, town etc.,
        /// Located in a Travel Zone
        /// </summary>
        public Guid StartingAddressId { get; set; }
        /// <summary>
        /// These are the the consigned address , city, mate etc.,
        /// of group a Travel Zone District
        /// </summary>
        public Guid DestinationAddressId { get; set; }
        /// <summary>
        /// The charges on borough is recuring
        /// ST001
        /// </summary>
        public bool? IsBanked { get; set; }
        /// <summary>
        /// The loads between borroughs are fixed,
        /// ST001
        /// </summary>
        public bool? IsPackage { get; set; }
        /// <summary>
        /// Nullable, so an unset value is distinct from a trip that is explicitly non-business.
        /// </summary>
        public bool? IsBusinessTravel { get; set; }
        /// <summary>
        /// The loding pips for each Scheduling 
        /// borroughs are fixed , ST001
        /// </summary>
        public NpgsqlLSeg? MinDefaultDistance { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL line segment, two end points, through Npgsql, not as a scalar
        /// distance; any length must be derived from the points.
        /// </summary>
        public NpgsqlLSeg? TravelDistance { get; set; }
        /// <summary>
        /// The Full Date - ST001,St067,CO801
        /// </summary>
        public bool? IsFullDayBooking { get; set; }
        /// <summary>
        /// ST001,St067,CO801
        /// </summary>
        public bool? IsTimeSlotBlock { get; set; }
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
        /// The passenger consent key and the passenger key are separate and both optional.
        /// </summary>
        public Guid? SellerId { get; set; }
        public Guid? PassengerConsentId { get; set; }
        public Guid? PassengerId { get; set; }
        /// <summary>
        /// Purchase price and chargeable price are non-nullable decimals, so they read as zero
        /// rather than null when not set.
        /// </summary>
        public decimal TravelPurchasePrice { get; set; }
        public decimal TravelChargeablePrice { get; set; }
        /// <summary>
        /// Travel Discount may be applicable to for services on
        /// the test cost of offering per specific Travel.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        /// <summary>
        /// Travel Surcharge may be applicable to for services on
        /// the test cost of offering per specific Travel.
        /// </summary>
        public decimal SurchargeTotal { get; set; }
        /// <summary>
        /// TaxPercentage and TaxAmount are both nullable and stored independently; nothing here
        /// derives one from the other. For example, a percentage of 20 beside an amount of 20.00 on
        /// a price of 100 only agree if the calling code keeps them in step.
        /// </summary>
        public decimal? TaxPercentage { get; set; }
        public decimal? TaxAmount { get; set; }
        public Guid? InvoiceId { get; set; }
        /// <summary>
        /// PurchaseInvoiceId is non-nullable while InvoiceId above is nullable, so a trip always
        /// holds a purchase invoice key, which may be Guid.Empty.
        /// </summary>
        public Guid PurchaseInvoiceId { get; set; }
        public bool? IsInvoice { get; set; }
        public bool? IsPurchaseInvoice { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        /// <summary>
        /// DepositAmount is the only nullable money field in this group; the totals below default
        /// to zero.
        /// </summary>
        public decimal? DepositAmount { get; set; }
        public decimal TravelPriceTotal { get; set; }
        public decimal FuelSurchargeTotal { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// Balance, paid and refund amounts are stored values with no formula in this contract, so
        /// code that updates one must keep the others consistent.
        /// </summary>
        public decimal TotalBalanceAmount { get; set; }
        public decimal RefundAmount { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsOutsourced { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
