using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// A Tool is an object that is used to help build things or to modify the conditions in a certain
    /// type of environment. Hand tools are using in industrial work , construction , manufacturing ,
    /// house building , farming , mechanical repair , hospitals , laboratories , weather forecasting
    /// , police work , warfare , engineering , mining , transportation , carpentry , shipping ,
    /// digging , agriculture , Project organization, schools
    /// </summary>
    /// <remarks>
    /// It's against these standard operating procedures to work without the proper personal protective gear (if required)
    /// including the use of appropriate equipment. Proper usage of each tool is mandatory.
    /// </remarks>
    public interface IToolHire :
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
        IScheduleDimension,
        IPrimaryDecisionBox,
        IApprobationBase,
        IDataSynchronization,
        IUserBase,
        IEmployeeBase
    {
        #region Interface Member Methods
        #endregion

        #region Concrete Properties
        /// <summary>
        /// A tool hire points at its tool through ToolId and at a diary booking through
        /// BusinessDiaryBookingId; both are nullable, so a hire can exist before either is
        /// assigned.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? ToolId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        /// <summary>
        /// Stored as a DateTimeOffset, so the value carries its own offset from UTC alongside the
        /// instant.
        /// </summary>
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        /// <summary>
        /// The Full Date - ST001,St067,CO801
        /// </summary>
        public bool? IsFullDayBooking { get; set; }
        /// <summary>
        /// ST001,St067,CO801
        /// </summary>
        public bool? IsTimeSlotBlock { get; set; }
        /// <summary>
        /// The location between one Tool Block is the 
        /// final destination of one Tool Block
        /// is the initial destination of the next Tool Block.
        /// ST001,ST067,GD050,GD060,GD061,GD069,GD068
        /// </summary>
        public bool? IsTransitHub { get; set; }
        /// <summary>
        /// ST001,ST067,GD050,GD060,GD061,GD069,GD068
        /// </summary>
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Seller and reservation party are optional keys; the party consent key is kept separately
        /// from the party key, so each can be set or cleared on its own.
        /// </summary>
        public Guid? SellerId { get; set; }
        public Guid? ReservationPartyConsentId { get; set; }
        public Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are plain integers that default to zero when unset;
        /// nothing here requires the minimum to stay at or below the maximum.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsObjectScheduler { get; set; }
        /// <summary>
        /// IsRecurring, IsTask and IsObjectScheduler are nullable, so null means not stated, which
        /// is distinct from false.
        /// </summary>
        public bool? IsRecurring { get; set; }
        public bool? IsTask { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Un-Implemented Interface
        #endregion
    }
}
