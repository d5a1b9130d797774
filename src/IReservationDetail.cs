/*
 * Declares the contract for a reservation line, adding IScheduleDimension to the base interfaces
 * of IReservation. It carries calendar and class level references, a unit count and an attendee
 * range. It also has nullable flags for shift slot, ticket, transit hub, location tracking, object
 * scheduling and recurrence.
 */
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IReservationDetail:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , ITimeDuration
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IScheduleDimension
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 03-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CalendarId { get; set; }
        System.Guid? ClassLevelId { get; set; }
        bool? IsShiftSlot { get; set; }
        /// <summary>
        /// NumberOfUnits is a nullable int, unlike the non-nullable MaxAttendees and MinAttendees
        /// below, so only the unit count can be left unset.
        /// </summary>
        int? NumberOfUnits { get; set; }
        bool? IsTicket { get; set; }
        bool? IsTransitHub { get; set; }
        bool? IsLocationTracking { get; set; }
        System.Guid? ReservationPartyConsentId { get; set; }
        System.Guid? ReservationPartyId { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 03-]

    }//end
}//end namespace
